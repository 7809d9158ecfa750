using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP017OutputLineFILTER_3 : INotifyPropertyChanged
	{

		#region Private Members
		
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017OutputLineFILTER_3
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
		
		private STIMP017OutputLineFILTER_3 _TIMP017OutputLineFILTER_3;
		
		#endregion

		
		#region Constructors/Destructors
		
		/// <summary>
		/// Constructor
		/// </summary>
		public CTIMP017OutputLineFILTER_3()
		{
			_TIMP017OutputLineFILTER_3.FILTER_3_FCY = String.Empty;
			_TIMP017OutputLineFILTER_3.FILTER_3_GAIN = String.Empty;
			_TIMP017OutputLineFILTER_3.FILTER_3_SLOPE = String.Empty;
			_TIMP017OutputLineFILTER_3.FILTER_3_SFT = String.Empty;
			_TIMP017OutputLineFILTER_3.FILTER_3_BW = String.Empty;
			_TIMP017OutputLineFILTER_3.RmrLabel = String.Empty;
			// The strings are set to Empty first so that no field is null if a setter rejects its
			// default. SetDefaultValues is virtual, so an override in a derived class runs before
			// that class's constructor body.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="timp017outputlinefilter_3">Class to copy</param>
		public CTIMP017OutputLineFILTER_3(CTIMP017OutputLineFILTER_3 timp017outputlinefilter_3)
			: this()
		{
			// Copies through the public setters, so each value is checked again and each one
			// raises PropertyChanged. A null source throws NullReferenceException.
			SetValues(timp017outputlinefilter_3);
		}
		
		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP017OutputLineFILTER_3()
		{
		}
		
		#endregion

		
		#region Accessor Methods

		public byte FILTER_3_TYPE
		{
			get { return _TIMP017OutputLineFILTER_3.FILTER_3_TYPE; }
			// Values above 11 are clamped to 11, not rejected. Setting 200 stores 11 and raises
			// the change notification.
			set
			{
				byte localValue = value;
				if (localValue > 11)
				{
					localValue = 11;
				}
				if (localValue < (byte)(0))
				{
					localValue = (byte)(0);
				}
				
				if (IsValidFILTER_3_TYPE(localValue))
				{
					_TIMP017OutputLineFILTER_3.FILTER_3_TYPE = localValue;
					OnPropertyChanged("FILTER_3_TYPE");
				}
			}
		}

		public string FILTER_3_FCY
		{
			get { return _TIMP017OutputLineFILTER_3.FILTER_3_FCY; }
			// A null value or one longer than 10 characters is ignored: the old value stays and no
			// notification is raised. An empty string is accepted. The other string setters follow
			// the same rule with their own length limits.
			set
			{
				string localValue = value;
				
				if (IsValidFILTER_3_FCY(localValue))
				{
					_TIMP017OutputLineFILTER_3.FILTER_3_FCY = localValue;
					OnPropertyChanged("FILTER_3_FCY");
				}
			}
		}

		public string FILTER_3_GAIN
		{
			get { return _TIMP017OutputLineFILTER_3.FILTER_3_GAIN; }
			set
			{
				string localValue = value;
				
				if (IsValidFILTER_3_GAIN(localValue))
				{
					_TIMP017OutputLineFILTER_3.FILTER_3_GAIN = localValue;
					OnPropertyChanged("FILTER_3_GAIN");
				}
			}
		}

		public string FILTER_3_SLOPE
		{
			get { return _TIMP017OutputLineFILTER_3.FILTER_3_SLOPE; }
			set
			{
				string localValue = value;
				
				if (IsValidFILTER_3_SLOPE(localValue))
				{
					_TIMP017OutputLineFILTER_3.FILTER_3_SLOPE = localValue;
					OnPropertyChanged("FILTER_3_SLOPE");
				}
			}
		}

		public string FILTER_3_SFT
		{
			get { return _TIMP017OutputLineFILTER_3.FILTER_3_SFT; }
			set
			{
				string localValue = value;
				
				if (IsValidFILTER_3_SFT(localValue))
				{
					_TIMP017OutputLineFILTER_3.FILTER_3_SFT = localValue;
					OnPropertyChanged("FILTER_3_SFT");
				}
			}
		}

		public string FILTER_3_BW
		{
			get { return _TIMP017OutputLineFILTER_3.FILTER_3_BW; }
			set
			{
				string localValue = value;
				
				if (IsValidFILTER_3_BW(localValue))
				{
					_TIMP017OutputLineFILTER_3.FILTER_3_BW = localValue;
					OnPropertyChanged("FILTER_3_BW");
				}
			}
		}

		public byte FILTER_3_ENABLE
		{
			get { return _TIMP017OutputLineFILTER_3.FILTER_3_ENABLE; }
			// Values above 2 are clamped to 2, so the stored value stays within 0 to 2.
			set
			{
				byte localValue = value;
				if (localValue > 2)
				{
					localValue = 2;
				}
				if (localValue < (byte)(0))
				{
					localValue = (byte)(0);
				}
				
				if (IsValidFILTER_3_ENABLE(localValue))
				{
					_TIMP017OutputLineFILTER_3.FILTER_3_ENABLE = localValue;
					OnPropertyChanged("FILTER_3_ENABLE");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP017OutputLineFILTER_3.ID; }
			// Values above 4294967040 are clamped to that cap, so 4294967295 is stored as
			// 4294967040.
			set
			{
				uint localValue = value;
				if (localValue > 4294967040)
				{
					localValue = 4294967040;
				}
				if (localValue < (uint)(0))
				{
					localValue = (uint)(0);
				}
				
				if (IsValidID(localValue))
				{
					_TIMP017OutputLineFILTER_3.ID = localValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP017OutputLineFILTER_3.RmrLabel; }
			set
			{
				string localValue = value;
				
				if (IsValidRmrLabel(localValue))
				{
					_TIMP017OutputLineFILTER_3.RmrLabel = localValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		#endregion
		
		
		#region Parameter Accessor Methods
		
		#region FILTER_3_TYPE
		
		public static uint FILTER_3_TYPE_ParameterNumber
		{
			get {  return 1; }
		}
		public static uint FILTER_3_TYPE_MaxParameterSize
		{
			get {  return 3; }
		}
		public static uint FILTER_3_TYPE_PropertyID
		{
			get {  return 44; }
		}
		#endregion
		
		#region FILTER_3_FCY
		
		public static uint FILTER_3_FCY_ParameterNumber
		{
			get {  return 2; }
		}
		public static uint FILTER_3_FCY_MaxParameterSize
		{
			get {  return 10; }
		}
		public static uint FILTER_3_FCY_PropertyID
		{
			get {  return 45; }
		}
		#endregion
		
		#region FILTER_3_GAIN
		
		public static uint FILTER_3_GAIN_ParameterNumber
		{
			get {  return 3; }
		}
		public static uint FILTER_3_GAIN_MaxParameterSize
		{
			get {  return 7; }
		}
		public static uint FILTER_3_GAIN_PropertyID
		{
			get {  return 46; }
		}
		#endregion
		
		#region FILTER_3_SLOPE
		
		public static uint FILTER_3_SLOPE_ParameterNumber
		{
			get {  return 4; }
		}
		public static uint FILTER_3_SLOPE_MaxParameterSize
		{
			get {  return 7; }
		}
		public static uint FILTER_3_SLOPE_PropertyID
		{
			get {  return 47; }
		}
		#endregion
		
		#region FILTER_3_SFT
		
		public static uint FILTER_3_SFT_ParameterNumber
		{
			get {  return 5; }
		}
		public static uint FILTER_3_SFT_MaxParameterSize
		{
			get {  return 3; }
		}
		public static uint FILTER_3_SFT_PropertyID
		{
			get {  return 48; }
		}
		#endregion
		
		#region FILTER_3_BW
		
		public static uint FILTER_3_BW_ParameterNumber
		{
			get {  return 6; }
		}
		public static uint FILTER_3_BW_MaxParameterSize
		{
			get {  return 7; }
		}
		public static uint FILTER_3_BW_PropertyID
		{
			get {  return 49; }
		}
		#endregion
		
		#region FILTER_3_ENABLE
		
		public static uint FILTER_3_ENABLE_ParameterNumber
		{
			get {  return 7; }
		}
		public static uint FILTER_3_ENABLE_MaxParameterSize
		{
			get {  return 6; }
		}
		public static uint FILTER_3_ENABLE_PropertyID
		{
			get {  return 50; }
		}
		#endregion
		
		#region ID
		
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0. They are not written as numbered
		/// parameters.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get {  return 0; }
		}
		public static uint ID_MaxParameterSize
		{
			get {  return 0; }
		}
		public static uint ID_PropertyID
		{
			get {  return 1041; }
		}
		#endregion
		
		#region RmrLabel
		
		public static uint RmrLabel_ParameterNumber
		{
			get {  return 0; }
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get {  return 0; }
		}
		public static uint RmrLabel_PropertyID
		{
			get {  return 65538; }
		}
		#endregion
		
		#endregion
		
		
		#region Public Methods
		
		/// <summary>
		/// Sets the property values to their defaults
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_3_TYPE = 0;
			FILTER_3_FCY = @"";
			FILTER_3_GAIN = @"";
			FILTER_3_SLOPE = @"";
			FILTER_3_SFT = @"";
			FILTER_3_BW = @"";
			FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = @"";
		}
		
		/// <summary>
		/// Sets all values for class
		/// </summary>
		/// <param name="timp017outputlinefilter_3">Class to set values from</param>
		public void SetValues(CTIMP017OutputLineFILTER_3 timp017outputlinefilter_3)
		{
			FILTER_3_TYPE = timp017outputlinefilter_3.FILTER_3_TYPE;
			FILTER_3_FCY = timp017outputlinefilter_3.FILTER_3_FCY;
			FILTER_3_GAIN = timp017outputlinefilter_3.FILTER_3_GAIN;
			FILTER_3_SLOPE = timp017outputlinefilter_3.FILTER_3_SLOPE;
			FILTER_3_SFT = timp017outputlinefilter_3.FILTER_3_SFT;
			FILTER_3_BW = timp017outputlinefilter_3.FILTER_3_BW;
			FILTER_3_ENABLE = timp017outputlinefilter_3.FILTER_3_ENABLE;
			ID = timp017outputlinefilter_3.ID;
			RmrLabel = timp017outputlinefilter_3.RmrLabel;
		}
		
		/// <summary>
		/// Equals method
		/// </summary>
		/// <param name="other">Object to test equality to</param>
		/// <returns>True if parameters are equal, false otherwise</returns>
		public override bool Equals(Object other)
		{
			if (!(other is CTIMP017OutputLineFILTER_3))
			{
				return false;
			}

			// Compares every field, including ID and RmrLabel. The strings are compared by value.
			return _TIMP017OutputLineFILTER_3.FILTER_3_TYPE == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_TYPE &&
				_TIMP017OutputLineFILTER_3.FILTER_3_FCY == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_FCY &&
				_TIMP017OutputLineFILTER_3.FILTER_3_GAIN == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_GAIN &&
				_TIMP017OutputLineFILTER_3.FILTER_3_SLOPE == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_SLOPE &&
				_TIMP017OutputLineFILTER_3.FILTER_3_SFT == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_SFT &&
				_TIMP017OutputLineFILTER_3.FILTER_3_BW == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_BW &&
				_TIMP017OutputLineFILTER_3.FILTER_3_ENABLE == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.FILTER_3_ENABLE &&
				_TIMP017OutputLineFILTER_3.ID == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.ID &&
				_TIMP017OutputLineFILTER_3.RmrLabel == ((CTIMP017OutputLineFILTER_3)other)._TIMP017OutputLineFILTER_3.RmrLabel;
		}

		/// <summary>
		/// Gets the hash code for the class
		/// </summary>
		/// <returns>Hash code</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether or not the class contains valid data
		/// </summary>
		/// <returns>True if any of the values is valid, false otherwise</returns>
		public virtual bool IsValid()
		{
			// Returns true as soon as one field passes its check.
			return IsValidFILTER_3_TYPE(_TIMP017OutputLineFILTER_3.FILTER_3_TYPE) || 
				IsValidFILTER_3_FCY(_TIMP017OutputLineFILTER_3.FILTER_3_FCY) || 
				IsValidFILTER_3_GAIN(_TIMP017OutputLineFILTER_3.FILTER_3_GAIN) || 
				IsValidFILTER_3_SLOPE(_TIMP017OutputLineFILTER_3.FILTER_3_SLOPE) || 
				IsValidFILTER_3_SFT(_TIMP017OutputLineFILTER_3.FILTER_3_SFT) || 
				IsValidFILTER_3_BW(_TIMP017OutputLineFILTER_3.FILTER_3_BW) || 
				IsValidFILTER_3_ENABLE(_TIMP017OutputLineFILTER_3.FILTER_3_ENABLE) || 
				IsValidID(_TIMP017OutputLineFILTER_3.ID) || 
				IsValidRmrLabel(_TIMP017OutputLineFILTER_3.RmrLabel);
		}
		
		/// <summary>
		/// Get the IXDEZO config string for this class
		/// </summary>
		/// <param name="configString">String to place the resulting config string into</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix from sub-block 4 and the instance ID, for example "4,7," for ID 7.
			string configBeginning = String.Format("{0},{1},", (UInt16)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Get the IXDEZO config string for this class
		/// </summary>
		/// <param name="configBeginning">SubBlockNumber and InstanceID</param>
		/// <param name="configString">String to place the resulting config string into</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line per parameter, in the form prefix, sub-block 4, parameter number,
			// value. For example, with ID 7 and TYPE 3 the first line is "4,7,4,1,3\r\n". The
			// parameter numbers 1 to 7 match the ParameterNumber properties.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1, FILTER_3_TYPE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)2, FILTER_3_FCY);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)3, FILTER_3_GAIN);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)4, FILTER_3_SLOPE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)5, FILTER_3_SFT);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)6, FILTER_3_BW);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)7, FILTER_3_ENABLE);
		}
		
		/// <summary>
		/// Get the IXDEZO group config string for this class
		/// </summary>
		/// <param name="configString">String to place the resulting config string into</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending to it. ID 7 gives "4,7".
			configString = String.Format("{0},{1}", (UInt16)4, ID);
		}
		
		/// <summary>
		/// Get the IXDEZO macro string for this class
		/// </summary>
		/// <param name="prefix">Text for config string</param>
		/// <param name="subBlockNumber">Sub block the parameter is in</param>
		/// <param name="parameterNumber">Parameter ID of the parameter</param>
		/// <param name="macrostring">Macro string to place the resulting text into</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Only sub-block 4 with parameter numbers 1 to 7 sets macrostring. Any other
			// combination leaves it as it was passed in.
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case 1:
						// Produces prefix, a comma and the value. A prefix "P" with TYPE 5 gives
						// "P,5".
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
		/// Get the IXDEZO Payload Length for this class
		/// </summary>
		/// <param name="payloadLength">String to place the payload length into</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the maximum field sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds 0, and
			// RmrLabel is not counted, so neither takes space in the payload.
			uint length = 0;
			length += FILTER_3_TYPE_MaxParameterSize;
			length += FILTER_3_FCY_MaxParameterSize;
			length += FILTER_3_GAIN_MaxParameterSize;
			length += FILTER_3_SLOPE_MaxParameterSize;
			length += FILTER_3_SFT_MaxParameterSize;
			length += FILTER_3_BW_MaxParameterSize;
			length += FILTER_3_ENABLE_MaxParameterSize;
			length += ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// Get the IXDEZO command payload for this class
		/// </summary>
		/// <param name="payload">String to place the payload</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Only TYPE and ENABLE go through the fixed-size number conversion. The string fields
			// below are padded with NUL to their widths.
			payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
			payload += FILTER_3_FCY.PadRight(10, '\0');
			payload += FILTER_3_GAIN.PadRight(7, '\0');
			payload += FILTER_3_SLOPE.PadRight(7, '\0');
			payload += FILTER_3_SFT.PadRight(3, '\0');
			payload += FILTER_3_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
		}
		
		/// <summary>
		/// Set the IXDEZO command payload from the string
		/// </summary>
		/// <param name="payload">String to set the payload from</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// The index is passed by ref so the converter can move it past the TYPE field before
			// the string fields are sliced. Convert.ToByte throws OverflowException above 255.
			// Values from 12 to 255 reach the setter, which stores them as 11.
			FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_TYPE_MaxParameterSize));
			// Reads back fields at fixed widths of 10, 7, 7, 3 and 7 characters, the same as the
			// MaxParameterSize of FCY, GAIN, SLOPE, SFT and BW, and strips NUL padding from each.
			// A payload too short for any width makes Substring throw ArgumentOutOfRangeException.
			FILTER_3_FCY = payload.Substring(index, 10).Trim((char)0);
			index += 10;
			FILTER_3_GAIN = payload.Substring(index, 7).Trim((char)0);
			index += 7;
			FILTER_3_SLOPE = payload.Substring(index, 7).Trim((char)0);
			index += 7;
			FILTER_3_SFT = payload.Substring(index, 3).Trim((char)0);
			index += 3;
			FILTER_3_BW = payload.Substring(index, 7).Trim((char)0);
			index += 7;
			// Reads ENABLE after the 34 characters of string fields. A decoded 5 is stored as 2 by
			// the setter.
			FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_ENABLE_MaxParameterSize));
		}

		#endregion

		
		#region Protected Methods
				
		/// <summary>
		/// Checks to see if a given FILTER_3_TYPE is valid
		/// </summary>
		/// <param name="filter_3_type">FILTER_3_TYPE to validate</param>
		/// <returns>True if valid FILTER_3_TYPE, false otherwise</returns>
		protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
		{
			bool valid = true;
			
			// The valid range is 0 to 11 inclusive, the same bounds the setter clamps to.
			if (filter_3_type < 0 || filter_3_type > 11)
			{
				valid = false;
			}
			else if (filter_3_type % 1 != 0 && filter_3_type != 11) //increment of 1
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks to see if a given FILTER_3_FCY is valid
		/// </summary>
		/// <param name="filter_3_fcy">FILTER_3_FCY to validate</param>
		/// <returns>True if valid FILTER_3_FCY, false otherwise</returns>
		protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
		{
			bool valid = true;
			
			if( filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks to see if a given FILTER_3_GAIN is valid
		/// </summary>
		/// <param name="filter_3_gain">FILTER_3_GAIN to validate</param>
		/// <returns>True if valid FILTER_3_GAIN, false otherwise</returns>
		protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
		{
			bool valid = true;
			
			if( filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks to see if a given FILTER_3_SLOPE is valid
		/// </summary>
		/// <param name="filter_3_slope">FILTER_3_SLOPE to validate</param>
		/// <returns>True if valid FILTER_3_SLOPE, false otherwise</returns>
		protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
		{
			bool valid = true;
			
			if( filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks to see if a given FILTER_3_SFT is valid
		/// </summary>
		/// <param name="filter_3_sft">FILTER_3_SFT to validate</param>
		/// <returns>True if valid FILTER_3_SFT, false otherwise</returns>
		protected bool IsValidFILTER_3_SFT(string filter_3_sft)
		{
			bool valid = true;
			
			if( filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks to see if a given FILTER_3_BW is valid
		/// </summary>
		/// <param name="filter_3_bw">FILTER_3_BW to validate</param>
		/// <returns>True if valid FILTER_3_BW, false otherwise</returns>
		protected bool IsValidFILTER_3_BW(string filter_3_bw)
		{
			bool valid = true;
			
			if( filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks to see if a given FILTER_3_ENABLE is valid
		/// </summary>
		/// <param name="filter_3_enable">FILTER_3_ENABLE to validate</param>
		/// <returns>True if valid FILTER_3_ENABLE, false otherwise</returns>
		protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
		{
			bool valid = true;
			
			// The valid range is 0 to 2 inclusive.
			if (filter_3_enable < 0 || filter_3_enable > 2)
			{
				valid = false;
			}
			else if (filter_3_enable % 1 != 0 && filter_3_enable != 2) //increment of 1
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks to see if a given ID is valid
		/// </summary>
		/// <param name="id">ID to validate</param>
		/// <returns>True if valid ID, false otherwise</returns>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			
			// The valid range is 0 to 4294967040 inclusive.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040) //increment of 1
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Checks to see if a given RmrLabel is valid
		/// </summary>
		/// <param name="rmrlabel">RmrLabel to validate</param>
		/// <returns>True if valid RmrLabel, false otherwise</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			
			// RmrLabel may hold up to 255 characters. It is not part of the config string or the
			// payload.
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				valid = false;
			}
			
			return valid;
		}
		
		#endregion
		
		
		#region INotifyPropertyChanged Methods
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		private bool _SendNotification = true;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when a handler is attached and _SendNotification is set.
			if( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		#endregion
	}
}
