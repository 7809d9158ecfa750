/*
 * Holds one filter's settings in a private struct behind properties that raise PropertyChanged,
 * and converts them to and from several text forms. Each setter clamps numeric input, runs the
 * matching validator, and only on success stores the value and raises the event; a rejected value
 * is dropped without error. The static ParameterNumber and MaxParameterSize members link the
 * properties to those text forms. Config lines and macro strings key each field by sub-block 10
 * and its parameter number, while the command payload places the fields back to back at their
 * maximum widths. GetEPACommandPayload and SetEPACommandPayload use the same field order and
 * widths.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// Seven filter parameters plus ID and RmrLabel. Only the seven parameters go into the config
	/// and payload text; ID appears only as part of the config prefix.
	/// </summary>
	public class CTIMP014ProcessingFILTER_7 : INotifyPropertyChanged
	{
		/// <summary>
		/// No handler can be attached yet, so the default assignments below raise no events.
		/// </summary>
		public CTIMP014ProcessingFILTER_7()
		{
			// The struct's string fields start as null. Setting them to empty here means they are
			// non-null before any setter or validator reads them.
			_TIMP014ProcessingFILTER_7.FILTER_7_FCY = string.Empty;
			_TIMP014ProcessingFILTER_7.FILTER_7_GAIN = string.Empty;
			_TIMP014ProcessingFILTER_7.FILTER_7_SLOPE = string.Empty;
			_TIMP014ProcessingFILTER_7.FILTER_7_SFT = string.Empty;
			_TIMP014ProcessingFILTER_7.FILTER_7_BW = string.Empty;
			_TIMP014ProcessingFILTER_7.RmrLabel = string.Empty;

			// Defaults go through the public setters, so they pass the same clamps and validators
			// as any other input.
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies the source's values over the defaults.
		/// Event subscribers of the source are not copied.
		/// </summary>
		public CTIMP014ProcessingFILTER_7(CTIMP014ProcessingFILTER_7 timp014processingfilter_7)
			: this()
		{
			SetValues(timp014processingfilter_7);
		}

		~CTIMP014ProcessingFILTER_7() { }


		#region EPA Board Property: FILTER_7_TYPE

		/// <summary>
		/// Accepted range 0 to 11.
		/// </summary>
		public byte FILTER_7_TYPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.FILTER_7_TYPE;
			}
			set
			{
				byte val = value;
				// Out-of-range input is clamped, not rejected. For example, setting 20 stores 11.
				if( val > 11 ) val = 11;
				if( val < 0 ) val = 0;
				// After the clamp, every byte value passes this check, so this setter always
				// stores and notifies.
				if( IsValidFILTER_7_TYPE( val ) )
				{
					_TIMP014ProcessingFILTER_7.FILTER_7_TYPE = val;
					OnPropertyChanged( "FILTER_7_TYPE" );
				}
			}
		}


		#endregion

		#region EPA Board Property: FILTER_7_FCY

		/// <summary>
		/// String fields FCY, GAIN, SLOPE, SFT and BW follow one pattern. A null value or one
		/// longer than its MaxParameterSize (10, 7, 7, 3, 7) is ignored, the previous value stays,
		/// and no event fires. For example, an 11-character FCY leaves FCY unchanged.
		/// </summary>
		public string FILTER_7_FCY
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.FILTER_7_FCY;
			}
			set
			{
				string val = value;
				if( IsValidFILTER_7_FCY( val ) )
				{
					_TIMP014ProcessingFILTER_7.FILTER_7_FCY = val;
					OnPropertyChanged( "FILTER_7_FCY" );
				}
			}
		}


		#endregion

		#region EPA Board Property: FILTER_7_GAIN

		public string FILTER_7_GAIN
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.FILTER_7_GAIN;
			}
			set
			{
				string val = value;
				if( IsValidFILTER_7_GAIN( val ) )
				{
					_TIMP014ProcessingFILTER_7.FILTER_7_GAIN = val;
					OnPropertyChanged( "FILTER_7_GAIN" );
				}
			}
		}


		#endregion

		#region EPA Board Property: FILTER_7_SLOPE

		public string FILTER_7_SLOPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.FILTER_7_SLOPE;
			}
			set
			{
				string val = value;
				if( IsValidFILTER_7_SLOPE( val ) )
				{
					_TIMP014ProcessingFILTER_7.FILTER_7_SLOPE = val;
					OnPropertyChanged( "FILTER_7_SLOPE" );
				}
			}
		}


		#endregion

		#region EPA Board Property: FILTER_7_SFT

		public string FILTER_7_SFT
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.FILTER_7_SFT;
			}
			set
			{
				string val = value;
				if( IsValidFILTER_7_SFT( val ) )
				{
					_TIMP014ProcessingFILTER_7.FILTER_7_SFT = val;
					OnPropertyChanged( "FILTER_7_SFT" );
				}
			}
		}


		#endregion

		#region EPA Board Property: FILTER_7_BW

		public string FILTER_7_BW
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.FILTER_7_BW;
			}
			set
			{
				string val = value;
				if( IsValidFILTER_7_BW( val ) )
				{
					_TIMP014ProcessingFILTER_7.FILTER_7_BW = val;
					OnPropertyChanged( "FILTER_7_BW" );
				}
			}
		}


		#endregion

		#region EPA Board Property: FILTER_7_ENABLE

		/// <summary>
		/// Clamped to 0 to 2, so setting 5 stores 2.
		/// </summary>
		public byte FILTER_7_ENABLE
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.FILTER_7_ENABLE;
			}
			set
			{
				byte val = value;
				if( val > 2 ) val = 2;
				if( val < 0 ) val = 0;
				if( IsValidFILTER_7_ENABLE( val ) )
				{
					_TIMP014ProcessingFILTER_7.FILTER_7_ENABLE = val;
					OnPropertyChanged( "FILTER_7_ENABLE" );
				}
			}
		}


		#endregion

		#region EPA Board Property: ID

		/// <summary>
		/// Values above 0xffffff00 are clamped to it. For example, 0xffffffff stores 0xffffff00.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.ID;
			}
			set
			{
				uint val = value;
				if( val > 0xffffff00 ) val = 0xffffff00;
				if( val < 0 ) val = 0;
				if( IsValidID( val ) )
				{
					_TIMP014ProcessingFILTER_7.ID = val;
					OnPropertyChanged( "ID" );
				}
			}
		}


		#endregion

		#region EPA Board Property: RmrLabel

		/// <summary>
		/// Accepts up to 255 characters. This label is not written to the config, macro or payload
		/// text.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014ProcessingFILTER_7.RmrLabel;
			}
			set
			{
				string val = value;
				if( IsValidRmrLabel( val ) )
				{
					_TIMP014ProcessingFILTER_7.RmrLabel = val;
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}


		#endregion

    
		#region EPA Command Platform and Constant Members
		/// <summary>
		/// ParameterNumber is the index used in config lines and in the GetEPAMacroString switch.
		/// MaxParameterSize is the field width in the command payload, and for string fields it
		/// also matches the validator's length limit.
		/// </summary>
		public static uint FILTER_7_TYPE_ParameterNumber { get { return 1; } }
		public static uint FILTER_7_TYPE_MaxParameterSize { get { return 3; } }
		public static uint FILTER_7_TYPE_PropertyID { get { return 0xa2; } }
		public static uint FILTER_7_FCY_ParameterNumber { get { return 2; } }
		public static uint FILTER_7_FCY_MaxParameterSize { get { return 10; } }
		public static uint FILTER_7_FCY_PropertyID { get { return 0xa3; } }
		public static uint FILTER_7_GAIN_ParameterNumber { get { return 3; } }
		public static uint FILTER_7_GAIN_MaxParameterSize { get { return 7; } }
		public static uint FILTER_7_GAIN_PropertyID { get { return 0xa4; } }
		public static uint FILTER_7_SLOPE_ParameterNumber { get { return 4; } }
		public static uint FILTER_7_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint FILTER_7_SLOPE_PropertyID { get { return 0xa5; } }
		public static uint FILTER_7_SFT_ParameterNumber { get { return 5; } }
		public static uint FILTER_7_SFT_MaxParameterSize { get { return 3; } }
		public static uint FILTER_7_SFT_PropertyID { get { return 0xa6; } }
		public static uint FILTER_7_BW_ParameterNumber { get { return 6; } }
		public static uint FILTER_7_BW_MaxParameterSize { get { return 7; } }
		public static uint FILTER_7_BW_PropertyID { get { return 0xa7; } }
		public static uint FILTER_7_ENABLE_ParameterNumber { get { return 7; } }
		public static uint FILTER_7_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint FILTER_7_ENABLE_PropertyID { get { return 0xa8; } }
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and width 0, so they add nothing to the payload
		/// length or layout.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 0x411; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 0x10002; } }
		#endregion

		#region EPA/Rmr accessors
		/// <summary>
		/// Each assignment goes through its setter, so attached handlers receive one event per
		/// property.
		/// </summary>
		public virtual void SetDefaultValues() {
			FILTER_7_TYPE = 0;
			FILTER_7_FCY = (string)"";
			FILTER_7_GAIN = (string)"";
			FILTER_7_SLOPE = (string)"";
			FILTER_7_SFT = (string)"";
			FILTER_7_BW = (string)"";
			FILTER_7_ENABLE = (byte)0;
			ID = 0;
			RmrLabel = (string)"";
		}

		/// <summary>
		/// Copies field by field through the setters. A null argument throws NullReferenceException
		/// on the first line.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_7 timp014processingfilter_7) {
			FILTER_7_TYPE = timp014processingfilter_7.FILTER_7_TYPE;
			FILTER_7_FCY = timp014processingfilter_7.FILTER_7_FCY;
			FILTER_7_GAIN = timp014processingfilter_7.FILTER_7_GAIN;
			FILTER_7_SLOPE = timp014processingfilter_7.FILTER_7_SLOPE;
			FILTER_7_SFT = timp014processingfilter_7.FILTER_7_SFT;
			FILTER_7_BW = timp014processingfilter_7.FILTER_7_BW;
			FILTER_7_ENABLE = timp014processingfilter_7.FILTER_7_ENABLE;
			ID = timp014processingfilter_7.ID;
			RmrLabel = timp014processingfilter_7.RmrLabel;
		}
    
		/// <summary>
		/// Compares all nine stored fields. Strings are compared by value through the string ==
		/// operator. The cast is reached only after the is check succeeds, because &amp;&amp;
		/// short-circuits.
		/// </summary>
		public override bool Equals(object other) {
			if( other is CTIMP014ProcessingFILTER_7 && 
				_TIMP014ProcessingFILTER_7.FILTER_7_TYPE == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_TYPE && 
				_TIMP014ProcessingFILTER_7.FILTER_7_FCY == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_FCY && 
				_TIMP014ProcessingFILTER_7.FILTER_7_GAIN == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_GAIN && 
				_TIMP014ProcessingFILTER_7.FILTER_7_SLOPE == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_SLOPE && 
				_TIMP014ProcessingFILTER_7.FILTER_7_SFT == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_SFT && 
				_TIMP014ProcessingFILTER_7.FILTER_7_BW == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_BW && 
				_TIMP014ProcessingFILTER_7.FILTER_7_ENABLE == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.FILTER_7_ENABLE && 
				_TIMP014ProcessingFILTER_7.ID == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.ID && 
				_TIMP014ProcessingFILTER_7.RmrLabel == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.RmrLabel ) {
				return true;
			}
			return false;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any single field's validator accepts its stored value.
		/// </summary>
		public virtual bool IsValid() {
			if( 
				IsValidFILTER_7_TYPE( _TIMP014ProcessingFILTER_7.FILTER_7_TYPE ) || 
				IsValidFILTER_7_FCY( _TIMP014ProcessingFILTER_7.FILTER_7_FCY ) || 
				IsValidFILTER_7_GAIN( _TIMP014ProcessingFILTER_7.FILTER_7_GAIN ) || 
				IsValidFILTER_7_SLOPE( _TIMP014ProcessingFILTER_7.FILTER_7_SLOPE ) || 
				IsValidFILTER_7_SFT( _TIMP014ProcessingFILTER_7.FILTER_7_SFT ) || 
				IsValidFILTER_7_BW( _TIMP014ProcessingFILTER_7.FILTER_7_BW ) || 
				IsValidFILTER_7_ENABLE( _TIMP014ProcessingFILTER_7.FILTER_7_ENABLE ) || 
				IsValidID( _TIMP014ProcessingFILTER_7.ID ) || 
				IsValidRmrLabel( _TIMP014ProcessingFILTER_7.RmrLabel ) ) {
				return true;
			}

			return false;
		}

		public virtual void GetEPAConfigString(ref string configString) {
			// Builds the prefix shared by every line. With ID 5, the prefix is "10,5,".
			string configstrbegin = String.Format( "{0},{1},", (UInt16)10, ID );
			GetEPAConfigString( configstrbegin, ref configString );
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			// One CRLF-terminated line per parameter 1 to 7, appended to configString. With prefix
			// "10,5," and FILTER_7_TYPE 3, the first line is "10,5,10,1,3".
			configString = configString + String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(1), FILTER_7_TYPE );
			configString = configString + String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(2), FILTER_7_FCY );
			configString = configString + String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(3), FILTER_7_GAIN );
			configString = configString + String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(4), FILTER_7_SLOPE );
			configString = configString + String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(5), FILTER_7_SFT );
			configString = configString + String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(6), FILTER_7_BW );
			configString = configString + String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(10), (UInt16)(7), FILTER_7_ENABLE );
		}

		public virtual void GetEPAGroupConfigString(ref string configString){
			// Unlike GetEPAConfigString, this overwrites configString rather than appending to it.
			configString = String.Format("{0},{1}", (UInt16)10, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			// Requests for any other sub-block leave macrostring untouched.
			if (subBlockNumber != 10) return;

			switch (parameterNumber) {
				case 1:
					// For example, prefix "P" with FILTER_7_TYPE 4 gives "P,4".
					macrostring = string.Format("{0},{1}", prefix, FILTER_7_TYPE);
					return;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, FILTER_7_FCY);
					return;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, FILTER_7_GAIN);
					return;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, FILTER_7_SLOPE);
					return;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, FILTER_7_SFT);
					return;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, FILTER_7_BW);
					return;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, FILTER_7_ENABLE);
					return;
				// Unknown parameter numbers, including 0 for ID, also leave macrostring unchanged.
				default:
					return;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			// Sums the maximum widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the text
			// "43".
			UInt32 payloadLen = FILTER_7_TYPE_MaxParameterSize + FILTER_7_FCY_MaxParameterSize + FILTER_7_GAIN_MaxParameterSize + FILTER_7_SLOPE_MaxParameterSize + FILTER_7_SFT_MaxParameterSize + FILTER_7_BW_MaxParameterSize + FILTER_7_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLen);
		}

		/// <summary>
		/// Numeric fields are formatted with their MaxParameterSize. String fields are padded with
		/// NUL to theirs, so each takes up its maximum, not its current length.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			// Byte fields are passed to C1Packet with their maximum width and the length of their
			// decimal text.
			payload = payload + C1Packet.ConvertNumberToString( FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize, ((string)FILTER_7_TYPE.ToString()).Length ) ;
			// The setters keep each string within its width, so PadRight only adds NULs. For
			// example, "1000" in FCY becomes "1000" followed by six NULs.
			payload = payload + FILTER_7_FCY.PadRight((int)FILTER_7_FCY_MaxParameterSize, '\0') ;
			payload = payload + FILTER_7_GAIN.PadRight((int)FILTER_7_GAIN_MaxParameterSize, '\0') ;
			payload = payload + FILTER_7_SLOPE.PadRight((int)FILTER_7_SLOPE_MaxParameterSize, '\0') ;
			payload = payload + FILTER_7_SFT.PadRight((int)FILTER_7_SFT_MaxParameterSize, '\0') ;
			payload = payload + FILTER_7_BW.PadRight((int)FILTER_7_BW_MaxParameterSize, '\0') ;
			payload = payload + C1Packet.ConvertNumberToString( FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize, ((string)FILTER_7_ENABLE.ToString()).Length ) ;
		}

		public virtual void SetEPACommandPayload(string payload) {
			// startPos is the running read offset into payload. Fields must be read in the same
			// order GetEPACommandPayload writes them.
			int startPos = 0;

			// startPos is passed by ref, so the call can move the offset. The string fields below
			// read from wherever startPos stands after it.
			FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startPos, FILTER_7_TYPE_MaxParameterSize ));
			// Each string field takes exactly its width and strips NUL padding from both ends. A
			// payload too short for the next field makes Substring throw
			// ArgumentOutOfRangeException. The trimmed value still goes through the setter and its
			// validator.
			FILTER_7_FCY = ((string)payload.Substring((int)(startPos), (int)(FILTER_7_FCY_MaxParameterSize))).Trim( (char[])new char[]{(char)0} );
			// Advances the offset by the full width even when the trimmed text is shorter.
			startPos += (int)FILTER_7_FCY_MaxParameterSize;
			FILTER_7_GAIN = ((string)payload.Substring((int)(startPos), (int)(FILTER_7_GAIN_MaxParameterSize))).Trim( (char[])new char[]{(char)0} );
			startPos += (int)FILTER_7_GAIN_MaxParameterSize;
			FILTER_7_SLOPE = ((string)payload.Substring((int)(startPos), (int)(FILTER_7_SLOPE_MaxParameterSize))).Trim( (char[])new char[]{(char)0} );
			startPos += (int)FILTER_7_SLOPE_MaxParameterSize;
			FILTER_7_SFT = ((string)payload.Substring((int)(startPos), (int)(FILTER_7_SFT_MaxParameterSize))).Trim( (char[])new char[]{(char)0} );
			startPos += (int)FILTER_7_SFT_MaxParameterSize;
			FILTER_7_BW = ((string)payload.Substring((int)(startPos), (int)(FILTER_7_BW_MaxParameterSize))).Trim( (char[])new char[]{(char)0} );
			startPos += (int)FILTER_7_BW_MaxParameterSize;
			// Reads the last field from the offset left after BW.
			FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref startPos, FILTER_7_ENABLE_MaxParameterSize ));
		}
		#endregion
    
		#region EPA Parameter Validators
		/// <summary>
		/// Used by the setter after clamping and by IsValid on the stored value. The result is true
		/// for values 0 to 11.
		/// </summary>
		protected bool IsValidFILTER_7_TYPE(byte filter_7_type) {
			bool validProp = true;
			if( filter_7_type < 0 || filter_7_type > 11 ) validProp = false;
			else if( filter_7_type % 1 != 0 && filter_7_type != 11 ) validProp = false;
			return validProp;
		}

		/// <summary>
		/// Rejects null and strings over 10 characters. The empty string is accepted.
		/// </summary>
		protected bool IsValidFILTER_7_FCY(string filter_7_fcy) {
			bool validProp = true;
			if( filter_7_fcy == null ) validProp = false;
			else if( filter_7_fcy.Length < 0 || filter_7_fcy.Length > 10 ) validProp = false;
			return validProp;
		}

		protected bool IsValidFILTER_7_GAIN(string filter_7_gain) {
			bool validProp = true;
			if( filter_7_gain == null ) validProp = false;
			else if( filter_7_gain.Length < 0 || filter_7_gain.Length > 7 ) validProp = false;
			return validProp;
		}

		protected bool IsValidFILTER_7_SLOPE(string filter_7_slope) {
			bool validProp = true;
			if( filter_7_slope == null ) validProp = false;
			else if( filter_7_slope.Length < 0 || filter_7_slope.Length > 7 ) validProp = false;
			return validProp;
		}

		protected bool IsValidFILTER_7_SFT(string filter_7_sft) {
			bool validProp = true;
			if( filter_7_sft == null ) validProp = false;
			else if( filter_7_sft.Length < 0 || filter_7_sft.Length > 3 ) validProp = false;
			return validProp;
		}

		protected bool IsValidFILTER_7_BW(string filter_7_bw) {
			bool validProp = true;
			if( filter_7_bw == null ) validProp = false;
			else if( filter_7_bw.Length < 0 || filter_7_bw.Length > 7 ) validProp = false;
			return validProp;
		}

		/// <summary>
		/// The result is true for values 0 to 2.
		/// </summary>
		protected bool IsValidFILTER_7_ENABLE(byte filter_7_enable) {
			bool validProp = true;
			if( filter_7_enable < 0 || filter_7_enable > 2 ) validProp = false;
			else if( filter_7_enable % 1 != 0 && filter_7_enable != 2 ) validProp = false;
			return validProp;
		}

		/// <summary>
		/// The result is true for any value up to 0xffffff00.
		/// </summary>
		protected bool IsValidID(uint id) {
			bool validProp = true;
			if( id < 0 || id > 0xffffff00 ) validProp = false;
			else if( id % 1 != 0 && id != 0xffffff00 ) validProp = false;
			return validProp;
		}

		/// <summary>
		/// Allows up to 255 characters, much longer than any payload field. The empty string is
		/// accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel) {
			bool validProp = true;
			if( rmrlabel == null ) validProp = false;
			else if( rmrlabel.Length < 0 || rmrlabel.Length > 255 ) validProp = false;
			return validProp;
		}
		#endregion

    
		#region Member Variables
		/// <summary>
		/// All property values live in this struct. The properties read and write its members
		/// directly through the field below, so no copy of the struct is involved.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014ProcessingFILTER_7 {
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
		/// The only storage for property values. Equals compares two instances by this struct's
		/// contents.
		/// </summary>
		private STIMP014ProcessingFILTER_7 _TIMP014ProcessingFILTER_7 = new STIMP014ProcessingFILTER_7();
		/// <summary>
		/// Nothing in this class sets this to false, so events fire whenever a handler is attached.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
    
		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when a handler is attached and notifications are enabled, and passes the
		/// property name as given by each setter.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) {
			if( PropertyChanged != null && _SendNotification )
				PropertyChanged( this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}
