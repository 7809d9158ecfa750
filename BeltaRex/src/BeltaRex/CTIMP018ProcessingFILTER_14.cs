/*
 * Holds a group of settings (a type code, five text fields, an enable flag, an ID and a label) in
 * a private struct, and turns them into comma-separated config lines, macro strings and a
 * fixed-width command payload, or reads them back from that payload. Every public setter clamps or
 * validates before writing to the struct, and raises PropertyChanged only when it accepts the
 * value. Rejected input is dropped without an error, so the old value stays. The static
 * MaxParameterSize constants set both the payload length and the field widths.
 * SetEPACommandPayload reads fields in the same order and widths that GetEPACommandPayload writes
 * them, so the two must change together.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;


namespace BeltaRex
{
	public class CTIMP018ProcessingFILTER_14 : INotifyPropertyChanged
	{
		
		#region Private members
		
		/// <summary>
		/// Raw storage for all nine values. After construction, only the property setters write to
		/// it, while Equals reads another instance's copy directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP018ProcessingFILTER_14
		{

			public byte FILTER_14_TYPE;

			public string FILTER_14_FCY;

			public string FILTER_14_GAIN;

			public string FILTER_14_SLOPE;

			public string FILTER_14_SFT;

			public string FILTER_14_BW;

			public byte FILTER_14_ENABLE;

			public uint ID;

			public string RmrLabel;

		}

		/// <summary>
		/// The single backing store that every getter reads and every accepted setter writes.
		/// </summary>
		private STIMP018ProcessingFILTER_14 _TIMP018ProcessingFILTER_14;
		#endregion
		
		
		/// <summary>
		/// Gates OnPropertyChanged; when false, accepted values are still stored but no event is
		/// raised.
		/// </summary>
		private bool _SendNotification = true;
		
		#region Public properties
		
		public byte FILTER_14_TYPE
		{
			get
			{
				return _TIMP018ProcessingFILTER_14.FILTER_14_TYPE;
			}
			set
			{
				
					byte desiredValue = value;
					// Clamping runs before validation, so an out-of-range byte is stored as the
					// limit rather than rejected: 15 becomes 11, which IsValidFILTER_14_TYPE then
					// accepts.
					if (desiredValue > 11) desiredValue = 11;
					if (desiredValue < 0) desiredValue = 0;
					if( IsValidFILTER_14_TYPE(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.FILTER_14_TYPE = desiredValue;
						// Raised on every accepted assignment, even when the new value equals the
						// old one.
						OnPropertyChanged("FILTER_14_TYPE");
					}
			}
		}
		
		public string FILTER_14_FCY
{
			get
			{
				return _TIMP018ProcessingFILTER_14.FILTER_14_FCY;
			}
			set
			{
				
					string desiredValue = value;

					// Null or more than 10 characters is rejected with no exception and no event;
					// an empty string is accepted. The 10 matches FILTER_14_FCY_MaxParameterSize
					// and the payload padding width.
					if( IsValidFILTER_14_FCY(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.FILTER_14_FCY = desiredValue;
						OnPropertyChanged("FILTER_14_FCY");
					}
			}
		}
		
		public string FILTER_14_GAIN
{
			get
			{
				return _TIMP018ProcessingFILTER_14.FILTER_14_GAIN;
			}
			set
			{
				
					string desiredValue = value;

					// Same rule as FILTER_14_FCY, with a limit of 7 characters.
					if( IsValidFILTER_14_GAIN(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.FILTER_14_GAIN = desiredValue;
						OnPropertyChanged("FILTER_14_GAIN");
					}
			}
		}
		
		public string FILTER_14_SLOPE
{
			get
			{
				return _TIMP018ProcessingFILTER_14.FILTER_14_SLOPE;
			}
			set
			{
				
					string desiredValue = value;

					// Limit of 7 characters, matching the slot this field fills in the payload.
					if( IsValidFILTER_14_SLOPE(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.FILTER_14_SLOPE = desiredValue;
						OnPropertyChanged("FILTER_14_SLOPE");
					}
			}
		}
		
		public string FILTER_14_SFT
{
			get
			{
				return _TIMP018ProcessingFILTER_14.FILTER_14_SFT;
			}
			set
			{
				
					string desiredValue = value;

					// Limit of 3 characters, the narrowest text slot in the payload.
					if( IsValidFILTER_14_SFT(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.FILTER_14_SFT = desiredValue;
						OnPropertyChanged("FILTER_14_SFT");
					}
			}
		}
		
		public string FILTER_14_BW
{
			get
			{
				return _TIMP018ProcessingFILTER_14.FILTER_14_BW;
			}
			set
			{
				
					string desiredValue = value;

					// Limit of 7 characters, matching the slot this field fills in the payload.
					if( IsValidFILTER_14_BW(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.FILTER_14_BW = desiredValue;
						OnPropertyChanged("FILTER_14_BW");
					}
			}
		}
		
		public byte FILTER_14_ENABLE
		{
			get
			{
				return _TIMP018ProcessingFILTER_14.FILTER_14_ENABLE;
			}
			set
			{
				
					byte desiredValue = value;
					// Clamps before validation, so 5 is stored as 2.
					if (desiredValue > 2) desiredValue = 2;
					if (desiredValue < 0) desiredValue = 0;
					if( IsValidFILTER_14_ENABLE(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.FILTER_14_ENABLE = desiredValue;
						OnPropertyChanged("FILTER_14_ENABLE");
					}
			}
		}
		
		public uint ID
		{
			get
			{
				return _TIMP018ProcessingFILTER_14.ID;
			}
			set
			{
				
					uint desiredValue = value;
					// Clamps the top of the uint range: 4294967295 is stored as 4294967040.
					if (desiredValue > 4294967040) desiredValue = 4294967040;
					if (desiredValue < 0) desiredValue = 0;
					if( IsValidID(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.ID = desiredValue;
						OnPropertyChanged("ID");
					}
			}
		}
		
		public string RmrLabel
{
			get
			{
				return _TIMP018ProcessingFILTER_14.RmrLabel;
			}
			set
			{
				
					string desiredValue = value;

					// Accepts up to 255 characters; this field never appears in config strings or
					// payloads.
					if( IsValidRmrLabel(desiredValue))
          	{
						_TIMP018ProcessingFILTER_14.RmrLabel = desiredValue;
						OnPropertyChanged("RmrLabel");
					}
			}
		}
		#endregion
		
		#region Public constant fields
		
		/// <summary>
		/// The parameter numbers 1 to 7 match the second number after the prefix in each config
		/// line and the parameterNumber cases in GetEPAMacroString.
		/// </summary>
		static public uint FILTER_14_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Each MaxParameterSize is added up by GetEPAPayloadLength and gives the slot width used
		/// when building and parsing the payload.
		/// </summary>
		static public uint FILTER_14_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		static public uint FILTER_14_TYPE_PropertyID
		{
			get
			{
				return 211;
			}
		}
		
		static public uint FILTER_14_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		static public uint FILTER_14_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		static public uint FILTER_14_FCY_PropertyID
		{
			get
			{
				return 212;
			}
		}
		
		static public uint FILTER_14_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		static public uint FILTER_14_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		static public uint FILTER_14_GAIN_PropertyID
		{
			get
			{
				return 213;
			}
		}
		
		static public uint FILTER_14_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		static public uint FILTER_14_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		static public uint FILTER_14_SLOPE_PropertyID
		{
			get
			{
				return 214;
			}
		}
		
		static public uint FILTER_14_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		static public uint FILTER_14_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		static public uint FILTER_14_SFT_PropertyID
		{
			get
			{
				return 215;
			}
		}
		
		static public uint FILTER_14_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		
		static public uint FILTER_14_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		static public uint FILTER_14_BW_PropertyID
		{
			get
			{
				return 216;
			}
		}
		
		static public uint FILTER_14_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		
		static public uint FILTER_14_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		static public uint FILTER_14_ENABLE_PropertyID
		{
			get
			{
				return 217;
			}
		}
		
		/// <summary>
		/// ID and RmrLabel have a parameter number and size of zero, so they add nothing to the
		/// payload length and are left out of the payload.
		/// </summary>
		static public uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		
		static public uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		static public uint ID_PropertyID
		{
			get
			{
				return 1041;
			}
		}
		
		static public uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		
		static public uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		static public uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion
		
		#region Constructors and destructor
		
		public CTIMP018ProcessingFILTER_14()
		{
			
			// Gives each string field a non-null value before any setter or override runs.
			_TIMP018ProcessingFILTER_14.FILTER_14_FCY = string.Empty;
			
			_TIMP018ProcessingFILTER_14.FILTER_14_GAIN = string.Empty;
			
			_TIMP018ProcessingFILTER_14.FILTER_14_SLOPE = string.Empty;
			
			_TIMP018ProcessingFILTER_14.FILTER_14_SFT = string.Empty;
			
			_TIMP018ProcessingFILTER_14.FILTER_14_BW = string.Empty;

			
			_TIMP018ProcessingFILTER_14.RmrLabel = string.Empty;

			// A virtual call from the constructor: a subclass override runs before that subclass's
			// own constructor body.
			SetDefaultValues();
		}
		
		
		/// <summary>
		/// this() installs the defaults first, and SetValues then overwrites them. A null argument
		/// throws NullReferenceException at the first property read.
		/// </summary>
		public CTIMP018ProcessingFILTER_14(CTIMP018ProcessingFILTER_14 timp018processingfilter_14)
			:this()
		{
			SetValues(timp018processingfilter_14);
		}
		
		
		~CTIMP018ProcessingFILTER_14()
		{
		}
		#endregion
		
		#region Public methods
		
  	/// <summary>
  	/// Assigns through the setters, so each value is validated and raises PropertyChanged if
  	/// handlers are attached. No handler can be attached yet during construction.
  	/// </summary>
  	virtual public void SetDefaultValues()
    {	
			FILTER_14_TYPE = 0;
			
			FILTER_14_FCY = "";
			
			FILTER_14_GAIN = "";
			
			FILTER_14_SLOPE = "";
			
			FILTER_14_SFT = "";
			
			FILTER_14_BW = "";
			
			FILTER_14_ENABLE = 0;
			
			ID = 0;

			
			RmrLabel = "";

		}
				   
		/// <summary>
		/// Copies through the setters. The source's values already passed the same checks, so all
		/// of them are accepted. Strings are immutable, so sharing their references is harmless.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFILTER_14 timp018processingfilter_14)
    {	
			FILTER_14_TYPE = timp018processingfilter_14.FILTER_14_TYPE;
			
			FILTER_14_FCY = timp018processingfilter_14.FILTER_14_FCY;
			
			FILTER_14_GAIN = timp018processingfilter_14.FILTER_14_GAIN;
			
			FILTER_14_SLOPE = timp018processingfilter_14.FILTER_14_SLOPE;
			
			FILTER_14_SFT = timp018processingfilter_14.FILTER_14_SFT;
			
			FILTER_14_BW = timp018processingfilter_14.FILTER_14_BW;
			
			FILTER_14_ENABLE = timp018processingfilter_14.FILTER_14_ENABLE;
			
			ID = timp018processingfilter_14.ID;

			
			RmrLabel = timp018processingfilter_14.RmrLabel;

		}
				   
		/// <summary>
		/// Returns false for null or for any other type. Otherwise it compares all nine fields,
		/// including ID and RmrLabel; strings are compared by ordinal value through ==. After the
		/// first mismatch, &amp;&amp; skips the remaining comparisons.
		/// </summary>
		public override bool Equals(object other)
    {	
			bool isEqual;
			if (!(other is CTIMP018ProcessingFILTER_14))
			{
				isEqual = false;
			}
			else
			{
				isEqual = true;
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.FILTER_14_TYPE == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_TYPE));
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.FILTER_14_FCY == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_FCY));
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.FILTER_14_GAIN == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_GAIN));
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.FILTER_14_SLOPE == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_SLOPE));
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.FILTER_14_SFT == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_SFT));
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.FILTER_14_BW == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_BW));
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.FILTER_14_ENABLE == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.FILTER_14_ENABLE));
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.ID == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.ID));
				isEqual = (isEqual && (_TIMP018ProcessingFILTER_14.RmrLabel == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.RmrLabel));
			}
			return isEqual;

		}
				   
		public override int GetHashCode()
    {	
			return base.GetHashCode();
		}
					  
		virtual public bool IsValid()
    {	
			bool isValid = false;
			isValid = isValid || IsValidFILTER_14_TYPE(_TIMP018ProcessingFILTER_14.FILTER_14_TYPE);
			isValid = isValid || IsValidFILTER_14_FCY(_TIMP018ProcessingFILTER_14.FILTER_14_FCY);
			isValid = isValid || IsValidFILTER_14_GAIN(_TIMP018ProcessingFILTER_14.FILTER_14_GAIN);
			isValid = isValid || IsValidFILTER_14_SLOPE(_TIMP018ProcessingFILTER_14.FILTER_14_SLOPE);
			isValid = isValid || IsValidFILTER_14_SFT(_TIMP018ProcessingFILTER_14.FILTER_14_SFT);
			isValid = isValid || IsValidFILTER_14_BW(_TIMP018ProcessingFILTER_14.FILTER_14_BW);
			isValid = isValid || IsValidFILTER_14_ENABLE(_TIMP018ProcessingFILTER_14.FILTER_14_ENABLE);
			isValid = isValid || IsValidID(_TIMP018ProcessingFILTER_14.ID);
			isValid = isValid || IsValidRmrLabel(_TIMP018ProcessingFILTER_14.RmrLabel);
			return isValid;
    }
					  
		/// <summary>
		/// Builds the prefix from sub-block 0x0011 (printed as 17) and the ID. With ID 5 and
		/// FILTER_14_TYPE 3, the first appended line is "17,5,17,1,3\r\n".
		/// </summary>
		virtual public void GetEPAConfigString(ref string configString)
    {	
			string configBeginning;
			
			configBeginning = String.Format("{0},{1},", 0x0011, ID);
			GetEPAConfigString(configBeginning, ref configString);

		}
		
		/// <summary>
		/// Appends seven CRLF-terminated lines, one for each parameter from 1 to 7, without
		/// clearing configString. ID appears only through configBeginning, and RmrLabel is never
		/// written.
		/// </summary>
		virtual public void GetEPAConfigString(string configBeginning,
                                     ref string configString)
    {		
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0011, 0x0001, FILTER_14_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0011, 0x0002, FILTER_14_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0011, 0x0003, FILTER_14_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0011, 0x0004, FILTER_14_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0011, 0x0005, FILTER_14_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0011, 0x0006, FILTER_14_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0011, 0x0007, FILTER_14_ENABLE);

		}
					  
		/// <summary>
		/// Overwrites configString instead of appending; with ID 5 it gives "17,5".
		/// </summary>
		virtual public void GetEPAGroupConfigString(ref string configString)
    {
			configString = String.Format("{0},{1}", 0x0011, ID);
		}
					  
		/// <summary>
		/// Sets macrostring only when subBlockNumber is 17 and parameterNumber is 1 to 7; any other
		/// pair leaves the caller's string unchanged. The result drops both numbers: with prefix
		/// "M" and FILTER_14_TYPE 3 it is "M,3".
		/// </summary>
		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {			   
		string macro = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch( subBlockNumber ) {
				case 0x0011:
					switch( parameterNumber ) {
						case 0x0001:
							macrostring = String.Format("{0},{1}", prefix,FILTER_14_TYPE);
							break;
						case 0x0002:
							macrostring = String.Format("{0},{1}", prefix,FILTER_14_FCY);
							break;
						case 0x0003:
							macrostring = String.Format("{0},{1}", prefix,FILTER_14_GAIN);
							break;
						case 0x0004:
							macrostring = String.Format("{0},{1}", prefix,FILTER_14_SLOPE);
							break;
						case 0x0005:
							macrostring = String.Format("{0},{1}", prefix,FILTER_14_SFT);
							break;
						case 0x0006:
							macrostring = String.Format("{0},{1}", prefix,FILTER_14_BW);
							break;
						case 0x0007:
							macrostring = String.Format("{0},{1}", prefix,FILTER_14_ENABLE);
							break;
					}
					break;
			}

		}
					  
		/// <summary>
		/// Adds up the fixed slot sizes, not the current contents: 3+10+7+7+3+7+6+0 = 43, returned
		/// as "43".
		/// </summary>
		virtual public void GetEPAPayloadLength(
			ref string payloadLength)
    {	
			
			uint length = 0;
			
			length += FILTER_14_TYPE_MaxParameterSize;                    // FILTER_14_TYPE
			
			length += FILTER_14_FCY_MaxParameterSize;                    // FILTER_14_FCY
			
			length += FILTER_14_GAIN_MaxParameterSize;                    // FILTER_14_GAIN
			
			length += FILTER_14_SLOPE_MaxParameterSize;                    // FILTER_14_SLOPE
			
			length += FILTER_14_SFT_MaxParameterSize;                    // FILTER_14_SFT
			
			length += FILTER_14_BW_MaxParameterSize;                    // FILTER_14_BW
			
			length += FILTER_14_ENABLE_MaxParameterSize;                    // FILTER_14_ENABLE
			
			length += ID_MaxParameterSize;                    // ID

			payloadLength = String.Format("{0}", length);
			
		}
					  
		/// <summary>
		/// Appends to the caller's string and does not clear it. Only the two numbers go through
		/// C1Packet. The text fields are padded with NUL to their MaxParameterSize.
		/// </summary>
		virtual public void GetEPACommandPayload(ref string payload)
    {	
			
			// The third argument is the decimal digit count of the current value; for example, a
			// type of 7 passes 1.
			payload += C1Packet.ConvertNumberToString(FILTER_14_TYPE, FILTER_14_TYPE_MaxParameterSize, FILTER_14_TYPE.ToString().Length);                    // FILTER_14_TYPE

			// PadRight never shortens a string. Because the setters cap each string at its slot
			// width, every text field fills exactly its slot, 34 characters in total across the
			// five.
			payload += FILTER_14_FCY.PadRight(10, '\0');                    // FILTER_14_FCY

			payload += FILTER_14_GAIN.PadRight(7, '\0');                    // FILTER_14_GAIN

			payload += FILTER_14_SLOPE.PadRight(7, '\0');                    // FILTER_14_SLOPE

			payload += FILTER_14_SFT.PadRight(3, '\0');                    // FILTER_14_SFT

			payload += FILTER_14_BW.PadRight(7, '\0');                    // FILTER_14_BW

			payload += C1Packet.ConvertNumberToString(FILTER_14_ENABLE, FILTER_14_ENABLE_MaxParameterSize, FILTER_14_ENABLE.ToString().Length);                    // FILTER_14_ENABLE

		}
					  
		virtual public void SetEPACommandPayload(
			string payload)
		{
			// Read position in the payload, shared by all fields in write order.
			int startOfIndex = 0;
			
			
			// startOfIndex is passed by ref, and the Substring below uses it without adding 3, so
			// the call must return it already past the number.
			FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfIndex, FILTER_14_TYPE_MaxParameterSize));                    // FILTER_14_TYPE

			// Substring throws ArgumentOutOfRangeException if the payload is too short. Trim
			// removes NUL padding from both ends, so "1000" followed by six NULs becomes "1000".
			FILTER_14_FCY = payload.Substring(startOfIndex, 10).Trim(new char[] { '\0' });                  // FILTER_14_FCY
			startOfIndex += 10;

			FILTER_14_GAIN = payload.Substring(startOfIndex, 7).Trim(new char[] { '\0' });                  // FILTER_14_GAIN
			startOfIndex += 7;

			FILTER_14_SLOPE = payload.Substring(startOfIndex, 7).Trim(new char[] { '\0' });                  // FILTER_14_SLOPE
			startOfIndex += 7;

			FILTER_14_SFT = payload.Substring(startOfIndex, 3).Trim(new char[] { '\0' });                  // FILTER_14_SFT
			startOfIndex += 3;

			FILTER_14_BW = payload.Substring(startOfIndex, 7).Trim(new char[] { '\0' });                  // FILTER_14_BW
			startOfIndex += 7;

			// Every value goes through its setter, so clamping and validation still apply. ID and
			// RmrLabel keep their current values.
			FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfIndex, FILTER_14_ENABLE_MaxParameterSize));                    // FILTER_14_ENABLE

		}
		#endregion
		
		#region Protected methods
		
		/// <summary>
		/// A byte is never negative, so this accepts 0 to 11 inclusive.
		/// </summary>
		protected bool IsValidFILTER_14_TYPE(byte filter_14_type)
		{
			bool isValid = true;
			if (filter_14_type < 0 || filter_14_type > 11)
				isValid = false;
			else if (filter_14_type % 1 != 0 && filter_14_type != 11)
				isValid = false;
			return isValid;

		}
		
		protected bool IsValidFILTER_14_FCY(string filter_14_fcy)
		{
			bool isValid = true;
			// Rejects null and any string longer than 10; an empty string passes.
			if (filter_14_fcy == null || filter_14_fcy.Length < 0 || filter_14_fcy.Length > 10)
				isValid = false;
			return isValid;

		}
		
		protected bool IsValidFILTER_14_GAIN(string filter_14_gain)
		{
			bool isValid = true;
			if (filter_14_gain == null || filter_14_gain.Length < 0 || filter_14_gain.Length > 7)
				isValid = false;
			return isValid;

		}
		
		protected bool IsValidFILTER_14_SLOPE(string filter_14_slope)
		{
			bool isValid = true;
			if (filter_14_slope == null || filter_14_slope.Length < 0 || filter_14_slope.Length > 7)
				isValid = false;
			return isValid;

		}
		
		protected bool IsValidFILTER_14_SFT(string filter_14_sft)
		{
			bool isValid = true;
			if (filter_14_sft  == null || filter_14_sft.Length < 0 || filter_14_sft.Length > 3)
				isValid = false;
			return isValid;

		}
		
		protected bool IsValidFILTER_14_BW(string filter_14_bw)
		{
			bool isValid = true;
			if (filter_14_bw == null || filter_14_bw.Length < 0 || filter_14_bw.Length > 7)
				isValid = false;
			return isValid;

		}
		
		protected bool IsValidFILTER_14_ENABLE(byte filter_14_enable)
		{
			bool isValid = true;
			// Accepts 0 to 2 inclusive.
			if (filter_14_enable < 0 || filter_14_enable > 2)
				isValid = false;
			else if (filter_14_enable % 1 != 0 && filter_14_enable != 2)
				isValid = false;
			return isValid;

		}
		
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// Accepts any uint up to 4294967040.
			if (id < 0 || id > 4294967040)
				isValid = false;
			else if (id % 1 != 0 && id != 4294967040)
				isValid = false;
			return isValid;

		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// Accepts from empty up to 255 characters.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				isValid = false;
			return isValid;

		}					
		#endregion

		#region PropertyChanged Fields and methods
		/// <summary>
		/// Declared virtual, so a subclass may override how handlers are stored.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;


		protected virtual void OnPropertyChanged(string name)
		{
			// Does nothing when no handler is attached or when _SendNotification is false.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
