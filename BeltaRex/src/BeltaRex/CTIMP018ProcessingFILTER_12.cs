using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	//# 018: FILTER_12[TYPE: Menu (7 values); FCY: Float; GAIN: Signed Long; Slope: Float; SFT: Long; BW: Long; Enable: Menu (3 values); ] (required)
	public class CTIMP018ProcessingFILTER_12 : INotifyPropertyChanged
	{
		#region Local Variables
		private STIMP018ProcessingFILTER_12 _TIMP018ProcessingFILTER_12;
		/// <summary>
		/// Never cleared in this class, so notifications here depend only on whether a listener is
		/// attached.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct STIMP018ProcessingFILTER_12
		{
			public byte FILTER_12_TYPE;	// @1; m;
			public string FILTER_12_FCY;	// @2; s, max length of 10
			public string FILTER_12_GAIN;	// @3; s, max length of 7
			public string FILTER_12_SLOPE;	// @4; s, max length of 7
			public string FILTER_12_SFT;	// @5; s, max length of 3
			public string FILTER_12_BW;	// @6; s, max length of 7
			public byte FILTER_12_ENABLE;	// @7; m;
			public uint ID;
			public string RmrLabel;
		}
		#region Instantiation
		/// <summary>
		/// The string fields are set to empty before SetDefaultValues runs. This way they are never
		/// null, even if an override of that virtual method skips some of them.
		/// </summary>
		public CTIMP018ProcessingFILTER_12()
		{
			_TIMP018ProcessingFILTER_12.FILTER_12_FCY = string.Empty;
			_TIMP018ProcessingFILTER_12.FILTER_12_GAIN = string.Empty;
			_TIMP018ProcessingFILTER_12.FILTER_12_SLOPE = string.Empty;
			_TIMP018ProcessingFILTER_12.FILTER_12_SFT = string.Empty;
			_TIMP018ProcessingFILTER_12.FILTER_12_BW = string.Empty;
			_TIMP018ProcessingFILTER_12.RmrLabel = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copies through the property setters, so the same clamping and validation apply. A null
		/// argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP018ProcessingFILTER_12(CTIMP018ProcessingFILTER_12 timp018processingfilter_12)
			: this()
		{
			SetValues(timp018processingfilter_12);
		}

		~CTIMP018ProcessingFILTER_12()
		{}
		#endregion

		#region Properties
		public byte FILTER_12_TYPE
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.FILTER_12_TYPE;
			}
			set
			{
				// Values above 11 are clamped to 11 rather than rejected, so the stored type is
				// always in 0 to 11. A byte cannot go below 0.
				byte newValue = value;
	
				//You can constrain the value entered using the following line of the max value is known
				if(newValue > 11)
				{ newValue = 11; }
	
				//You can constrain the value entered using the following line of the min value is known
				if(newValue < 0)
				{ newValue = 0; }
	
				if(IsValidFILTER_12_TYPE(newValue))
				{
					_TIMP018ProcessingFILTER_12.FILTER_12_TYPE = newValue;
					OnPropertyChanged("FILTER_12_TYPE");
				}
			}
		}

		public string FILTER_12_FCY
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.FILTER_12_FCY;
			}
			set
			{
				// A null value or one longer than 10 characters is ignored. The old value stays
				// and no PropertyChanged is raised. The same holds for the other string properties
				// with their own limits.
				string newValue = value;
	
				if(IsValidFILTER_12_FCY(newValue))
				{
					_TIMP018ProcessingFILTER_12.FILTER_12_FCY = newValue;
					OnPropertyChanged("FILTER_12_FCY");
				}
			}
		}

		public string FILTER_12_GAIN
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.FILTER_12_GAIN;
			}
			set
			{
				string newValue = value;
	
				if(IsValidFILTER_12_GAIN(newValue))
				{
					_TIMP018ProcessingFILTER_12.FILTER_12_GAIN = newValue;
					OnPropertyChanged("FILTER_12_GAIN");
				}
			}
		}

		public string FILTER_12_SLOPE
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.FILTER_12_SLOPE;
			}
			set
			{
				string newValue = value;
	
				if(IsValidFILTER_12_SLOPE(newValue))
				{
					_TIMP018ProcessingFILTER_12.FILTER_12_SLOPE = newValue;
					OnPropertyChanged("FILTER_12_SLOPE");
				}
			}
		}

		public string FILTER_12_SFT
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.FILTER_12_SFT;
			}
			set
			{
				string newValue = value;
	
				if(IsValidFILTER_12_SFT(newValue))
				{
					_TIMP018ProcessingFILTER_12.FILTER_12_SFT = newValue;
					OnPropertyChanged("FILTER_12_SFT");
				}
			}
		}

		public string FILTER_12_BW
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.FILTER_12_BW;
			}
			set
			{
				string newValue = value;
	
				if(IsValidFILTER_12_BW(newValue))
				{
					_TIMP018ProcessingFILTER_12.FILTER_12_BW = newValue;
					OnPropertyChanged("FILTER_12_BW");
				}
			}
		}

		public byte FILTER_12_ENABLE
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.FILTER_12_ENABLE;
			}
			set
			{
				// Values above 2 are clamped to 2, so the stored enable value is always 0, 1 or 2.
				byte newValue = value;
	
				//You can constrain the value entered using the following line of the max value is known
				if(newValue > 2)
				{ newValue = 2; }
	
				//You can constrain the value entered using the following line of the min value is known
				if(newValue < 0)
				{ newValue = 0; }
	
				if(IsValidFILTER_12_ENABLE(newValue))
				{
					_TIMP018ProcessingFILTER_12.FILTER_12_ENABLE = newValue;
					OnPropertyChanged("FILTER_12_ENABLE");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.ID;
			}
			set
			{
				// IDs above 4294967040 are clamped to that value before validation, so larger
				// inputs are stored as the cap.
				uint newValue = value;
	
				//You can constrain the value entered using the following line of the max value is known
				if(newValue > 4294967040)
				{ newValue = 4294967040; }
	
				//You can constrain the value entered using the following line of the min value is known
				if(newValue < 0)
				{ newValue = 0; }
	
				if(IsValidID(newValue))
				{
					_TIMP018ProcessingFILTER_12.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP018ProcessingFILTER_12.RmrLabel;
			}
			set
			{
				string newValue = value;
	
				if(IsValidRmrLabel(newValue))
				{
					_TIMP018ProcessingFILTER_12.RmrLabel = newValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// ParameterNumber values 1 to 7 match the case numbers used in the config lines, the macro
		/// switch and the payload order. ID and RmrLabel use 0 because they are not part of the
		/// payload.
		/// </summary>
		public static uint FILTER_12_TYPE_ParameterNumber
		{
			get { return 1; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint FILTER_12_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		// property ID for the item
		public static uint FILTER_12_TYPE_PropertyID
		{
			get { return 0xc5; }
		}
		public static uint FILTER_12_FCY_ParameterNumber
		{
			get { return 2; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint FILTER_12_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		// property ID for the item
		public static uint FILTER_12_FCY_PropertyID
		{
			get { return 0xc6; }
		}
		public static uint FILTER_12_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint FILTER_12_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		// property ID for the item
		public static uint FILTER_12_GAIN_PropertyID
		{
			get { return 0xc7; }
		}
		public static uint FILTER_12_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint FILTER_12_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		// property ID for the item
		public static uint FILTER_12_SLOPE_PropertyID
		{
			get { return 0xc8; }
		}
		public static uint FILTER_12_SFT_ParameterNumber
		{
			get { return 5; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint FILTER_12_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		// property ID for the item
		public static uint FILTER_12_SFT_PropertyID
		{
			get { return 0xc9; }
		}
		public static uint FILTER_12_BW_ParameterNumber
		{
			get { return 6; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint FILTER_12_BW_MaxParameterSize
		{
			get { return 7; }
		}
		// property ID for the item
		public static uint FILTER_12_BW_PropertyID
		{
			get { return 0xca; }
		}
		public static uint FILTER_12_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint FILTER_12_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		// property ID for the item
		public static uint FILTER_12_ENABLE_PropertyID
		{
			get { return 0xcb; }
		}
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		// property ID for the item
		public static uint ID_PropertyID
		{
			get { return 0x411; }
		}
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		// maximum byte size of the item - Max parameter size in the function when encoding values (includes leading and trailing delimiters)
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		// property ID for the item
		public static uint RmrLabel_PropertyID
		{
			get { return 0x10002; }
		}
		#endregion

		/// <summary>
		/// Assigns through the setters, so the defaults must pass validation. Type 0, enable 0, ID
		/// 0 and empty strings all do.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_12_TYPE = 0;
			FILTER_12_FCY = "";
			FILTER_12_GAIN = "";
			FILTER_12_SLOPE = "";
			FILTER_12_SFT = "";
			FILTER_12_BW = "";
			FILTER_12_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
		}

		/// <summary>
		/// Each value goes through its setter. A value the setter rejects leaves this instance's
		/// current value in place rather than copying it.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFILTER_12 timp018processingfilter_12)
		{
			FILTER_12_TYPE = timp018processingfilter_12.FILTER_12_TYPE;
			FILTER_12_FCY = timp018processingfilter_12.FILTER_12_FCY;
			FILTER_12_GAIN = timp018processingfilter_12.FILTER_12_GAIN;
			FILTER_12_SLOPE = timp018processingfilter_12.FILTER_12_SLOPE;
			FILTER_12_SFT = timp018processingfilter_12.FILTER_12_SFT;
			FILTER_12_BW = timp018processingfilter_12.FILTER_12_BW;
			FILTER_12_ENABLE = timp018processingfilter_12.FILTER_12_ENABLE;
			ID = timp018processingfilter_12.ID;
			RmrLabel = timp018processingfilter_12.RmrLabel;
		}

		/// <summary>
		/// Compares every stored field, including ID and RmrLabel. Strings are compared ordinally
		/// with ==, so case and trailing characters count.
		/// </summary>
		public override bool Equals(object other)
		{
    		if (  !(other is CTIMP018ProcessingFILTER_12)
				|| !(_TIMP018ProcessingFILTER_12.FILTER_12_TYPE == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_TYPE)
				|| !(_TIMP018ProcessingFILTER_12.FILTER_12_FCY == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_FCY)
				|| !(_TIMP018ProcessingFILTER_12.FILTER_12_GAIN == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_GAIN)
				|| !(_TIMP018ProcessingFILTER_12.FILTER_12_SLOPE == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_SLOPE)
				|| !(_TIMP018ProcessingFILTER_12.FILTER_12_SFT == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_SFT)
				|| !(_TIMP018ProcessingFILTER_12.FILTER_12_BW == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_BW)
				|| !(_TIMP018ProcessingFILTER_12.FILTER_12_ENABLE == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.FILTER_12_ENABLE)
				|| !(_TIMP018ProcessingFILTER_12.ID == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.ID)
				|| !(_TIMP018ProcessingFILTER_12.RmrLabel == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.RmrLabel)
				)
			{ return false; }

			return true;
		}
		public override int GetHashCode()
		{
            return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			if (IsValidFILTER_12_TYPE(_TIMP018ProcessingFILTER_12.FILTER_12_TYPE)
				|| IsValidFILTER_12_FCY(_TIMP018ProcessingFILTER_12.FILTER_12_FCY)
				|| IsValidFILTER_12_GAIN(_TIMP018ProcessingFILTER_12.FILTER_12_GAIN)
				|| IsValidFILTER_12_SLOPE(_TIMP018ProcessingFILTER_12.FILTER_12_SLOPE)
				|| IsValidFILTER_12_SFT(_TIMP018ProcessingFILTER_12.FILTER_12_SFT)
				|| IsValidFILTER_12_BW(_TIMP018ProcessingFILTER_12.FILTER_12_BW)
				|| IsValidFILTER_12_ENABLE(_TIMP018ProcessingFILTER_12.FILTER_12_ENABLE)
				|| IsValidID(_TIMP018ProcessingFILTER_12.ID)
				|| IsValidRmrLabel(_TIMP018ProcessingFILTER_12.RmrLabel)
				)
			{ return true; }

			return false;
		}

		// Config strins for individual items
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefix is "15,<ID>,", so with ID 4 the TYPE line becomes "15,4,15,1,<type>\r\n".
			string configBeginning = string.Format("{0},{1},", 15, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends one CRLF-terminated line per parameter, 1 to 7, to whatever configString already
		/// holds. The caller must clear it first if a fresh string is wanted.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 1 /*case 1 FILTER_12_TYPE*/, FILTER_12_TYPE); /*s - F/W notation uses m*/
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 2 /*case 2 FILTER_12_FCY*/, FILTER_12_FCY); /*s*/
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 3 /*case 3 FILTER_12_GAIN*/, FILTER_12_GAIN); /*s*/
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 4 /*case 4 FILTER_12_SLOPE*/, FILTER_12_SLOPE); /*s*/
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 5 /*case 5 FILTER_12_SFT*/, FILTER_12_SFT); /*s*/
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 6 /*case 6 FILTER_12_BW*/, FILTER_12_BW); /*s*/
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 7 /*case 7 FILTER_12_ENABLE*/, FILTER_12_ENABLE); /*s - F/W notation uses m*/
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString, unlike GetEPAConfigString, which appends to it. The result
			// has no trailing comma or line break.
			configString = string.Format("{0},{1}", 15, ID);
		}

		// macro command string routine for subblock items
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 15 with parameter numbers 1 to 7 writes a result, as
			// "<prefix>,<value>". Any other sub-block or parameter number leaves macrostring as it
			// was.
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 15)
			{
				switch(parameterNumber)
				{
				case 1: // FILTER_12_TYPE
					macrostring = string.Format("{0},{1}", prefix, FILTER_12_TYPE);
				break;
				case 2: // FILTER_12_FCY
					macrostring = string.Format("{0},{1}", prefix, FILTER_12_FCY);
				break;
				case 3: // FILTER_12_GAIN
					macrostring = string.Format("{0},{1}", prefix, FILTER_12_GAIN);
				break;
				case 4: // FILTER_12_SLOPE
					macrostring = string.Format("{0},{1}", prefix, FILTER_12_SLOPE);
				break;
				case 5: // FILTER_12_SFT
					macrostring = string.Format("{0},{1}", prefix, FILTER_12_SFT);
				break;
				case 6: // FILTER_12_BW
					macrostring = string.Format("{0},{1}", prefix, FILTER_12_BW);
				break;
				case 7: // FILTER_12_ENABLE
					macrostring = string.Format("{0},{1}", prefix, FILTER_12_ENABLE);
				break;
				default:
				break;
				}
			}
		}

		// maximum byte size of the payload part of the command message (excludes sync bytes, device address, command ID and checksum)
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sum of the per-parameter maximum sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds
			// nothing and RmrLabel is not counted.
			uint plSize = FILTER_12_TYPE_MaxParameterSize
				+ FILTER_12_FCY_MaxParameterSize
				+ FILTER_12_GAIN_MaxParameterSize
				+ FILTER_12_SLOPE_MaxParameterSize
				+ FILTER_12_SFT_MaxParameterSize
				+ FILTER_12_BW_MaxParameterSize
				+ FILTER_12_ENABLE_MaxParameterSize
				+ ID_MaxParameterSize
				;
			payloadLength = string.Format("{0}", plSize);
		}

		// actual command message payload contents (without delimiters)
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Parameters are appended in parameter number order, 1 to 7. SetEPACommandPayload
			// relies on this order to split the string back up, so both methods must change
			// together.
			payload += C1Packet.ConvertNumberToString(FILTER_12_TYPE, FILTER_12_TYPE_MaxParameterSize, FILTER_12_TYPE.ToString().Length);

			// The string fields are padded with NUL to their widths, with no delimiter between them.
			payload += FILTER_12_FCY.PadRight(10, '\0');
			payload += FILTER_12_GAIN.PadRight(7, '\0');
			payload += FILTER_12_SLOPE.PadRight(7, '\0');
			payload += FILTER_12_SFT.PadRight(3, '\0');
			payload += FILTER_12_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_12_ENABLE, FILTER_12_ENABLE_MaxParameterSize, FILTER_12_ENABLE.ToString().Length);
		}

		// parse actual value(s) from command message payload contents (without delimiters)
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			// Convert.ToByte throws OverflowException if the parsed number is above 255. Values
			// from 12 to 255 pass and are then clamped to 11 by the FILTER_12_TYPE setter.
			FILTER_12_TYPE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_12_TYPE_MaxParameterSize));
			// Reads the fields back in the order GetEPACommandPayload writes them. Each string
			// field takes a fixed width (FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7) and has '\0'
			// padding trimmed. These widths must stay equal to the matching MaxParameterSize
			// values. A payload shorter than the offset plus width makes Substring throw
			// ArgumentOutOfRangeException.
			FILTER_12_FCY = payload.Substring(startIndex, 10).Trim(new char[]{'\0'});
			startIndex += 10;
			FILTER_12_GAIN = payload.Substring(startIndex, 7).Trim(new char[]{'\0'});
			startIndex += 7;
			FILTER_12_SLOPE = payload.Substring(startIndex, 7).Trim(new char[]{'\0'});
			startIndex += 7;
			FILTER_12_SFT = payload.Substring(startIndex, 3).Trim(new char[]{'\0'});
			startIndex += 3;
			FILTER_12_BW = payload.Substring(startIndex, 7).Trim(new char[]{'\0'});
			startIndex += 7;
			// startIndex must already point past the BW field here, so every width above feeds
			// into where ENABLE is read.
			FILTER_12_ENABLE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_12_ENABLE_MaxParameterSize));
		}
		protected bool IsValidFILTER_12_TYPE(byte filter_12_type)
		{
			bool returnvalue = true;
			//note max and min values are implicit in the data type
            if ((filter_12_type < 0) || (filter_12_type > 11))
            { returnvalue = false; }
			// constrain to multiple of 1 - exception when 11
			else if ((filter_12_type % 1 != 0) && filter_12_type != 11)
			{ returnvalue = false; }
			return returnvalue;
		}
		/// <summary>
		/// An empty string is valid. Only null or a length over 10 fails.
		/// </summary>
		protected bool IsValidFILTER_12_FCY(string filter_12_fcy)
		{
			bool returnvalue = true;
			if (filter_12_fcy == null || filter_12_fcy.Length < 0 || filter_12_fcy.Length > 10)
			{ returnvalue = false; }
            return returnvalue;
		}
		protected bool IsValidFILTER_12_GAIN(string filter_12_gain)
		{
			bool returnvalue = true;
			if (filter_12_gain == null || filter_12_gain.Length < 0 || filter_12_gain.Length > 7)
			{ returnvalue = false; }
            return returnvalue;
		}
		protected bool IsValidFILTER_12_SLOPE(string filter_12_slope)
		{
			bool returnvalue = true;
			if (filter_12_slope == null || filter_12_slope.Length < 0 || filter_12_slope.Length > 7)
			{ returnvalue = false; }
            return returnvalue;
		}
		protected bool IsValidFILTER_12_SFT(string filter_12_sft)
		{
			bool returnvalue = true;
			if (filter_12_sft == null || filter_12_sft.Length < 0 || filter_12_sft.Length > 3)
			{ returnvalue = false; }
            return returnvalue;
		}
		protected bool IsValidFILTER_12_BW(string filter_12_bw)
		{
			bool returnvalue = true;
			if (filter_12_bw == null || filter_12_bw.Length < 0 || filter_12_bw.Length > 7)
			{ returnvalue = false; }
            return returnvalue;
		}
		protected bool IsValidFILTER_12_ENABLE(byte filter_12_enable)
		{
			bool returnvalue = true;
			//note max and min values are implicit in the data type
			if ((filter_12_enable < 0) || (filter_12_enable > 2))
			{ returnvalue = false; }
			// constrain to multiple of 1 - exception when 2
			else if ((filter_12_enable % 1 != 0) && filter_12_enable != 2)
			{ returnvalue = false; }
			return returnvalue;
		}
		protected bool IsValidID(uint id)
		{
			bool returnvalue = true;
			//note max and min values are implicit in the data type
            if ((id < 0) || (id > 4294967040))
            { returnvalue = false; }
			// constrain to multiple of 1 - exception when 4294967040
			else if ((id % 1 != 0) && id != 4294967040)
			{ returnvalue = false; }
			return returnvalue;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool returnvalue = true;
			// RmrLabel allows up to 255 characters, and the empty string is accepted.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{ returnvalue = false; }
            return returnvalue;
		}

		//Notify a property has been updated
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised only after a value passed validation and was stored. Rejected assignments never
		/// notify.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			//Only send Notifications when set and there is something listening
			if (PropertyChanged != null && _SendNotification == true)
			{ PropertyChanged(this, new PropertyChangedEventArgs(name)); }
		}
	}
}
