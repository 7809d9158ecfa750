/*
 * Holds one speaker filter's settings (type, FCY, GAIN, SLOPE, SFT, BW, enable, ID and a label) in
 * a private struct and exposes them as properties that clamp numbers, reject strings that are null
 * or too long, and raise PropertyChanged on each accepted write. Static ParameterNumber,
 * MaxParameterSize and PropertyID getters give the fixed metadata for each field. The stored
 * values are turned into text config lines, macro strings and a fixed-width command payload, and
 * SetEPACommandPayload parses that payload back. All writes, including defaults, copies and
 * payload parsing, go through the property setters, so the same clamps and checks apply
 * everywhere.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017SpeakerFILTER_1 : INotifyPropertyChanged
    {
		/// <summary>
		/// Backing store for every property. The struct is a value type held inline, so each
		/// instance has its own copy of the fields.
		/// </summary>
		private STIMP017SpeakerFILTER_1 _TIMP017SpeakerFILTER_1;
		/// <summary>
		/// Gates OnPropertyChanged together with the subscriber check.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Fills the string fields directly, skipping validation and events, and then runs
		/// SetDefaultValues through the setters. No handler can be attached yet, so no events fire
		/// here. Because SetDefaultValues is virtual, a derived override runs before the derived
		/// constructor's body.
		/// </summary>
		public CTIMP017SpeakerFILTER_1()
		{
			this._TIMP017SpeakerFILTER_1.FILTER_1_FCY = String.Empty;
			this._TIMP017SpeakerFILTER_1.FILTER_1_GAIN = String.Empty;
			this._TIMP017SpeakerFILTER_1.FILTER_1_SLOPE = String.Empty;
			this._TIMP017SpeakerFILTER_1.FILTER_1_SFT = String.Empty;
			this._TIMP017SpeakerFILTER_1.FILTER_1_BW = String.Empty;
			this._TIMP017SpeakerFILTER_1.RmrLabel = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() sets the defaults first, and then every value is copied from the source through
		/// the setters.
		/// </summary>
		public CTIMP017SpeakerFILTER_1(CTIMP017SpeakerFILTER_1 timp017speakerfilter_1) : this()
		{
			SetValues(timp017speakerfilter_1);
		}
		
		~CTIMP017SpeakerFILTER_1()
		{
		}

		public byte FILTER_1_TYPE
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.FILTER_1_TYPE;
			}
			set
			{
				byte newvalue = value;
				// Values above 11 are stored as 11, so setting 200 stores 11 and raises
				// FILTER_1_TYPE.
				if(newvalue > 11)
				{
					newvalue = 11;
				}
				
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				
				// A rejected value is dropped without an error or event, and the old value stays.
				if (IsValidFILTER_1_TYPE(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.FILTER_1_TYPE = newvalue;
					OnPropertyChanged("FILTER_1_TYPE");
				}
			}
		}
		public string FILTER_1_FCY
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.FILTER_1_FCY;
			}
			set
			{
				string newvalue = value;
				// Null, or a string longer than 10 characters such as "12345678901", is ignored,
				// and the previous FCY stays.
				if (IsValidFILTER_1_FCY(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.FILTER_1_FCY = newvalue;
					OnPropertyChanged("FILTER_1_FCY");
				}
			}
		}
		public string FILTER_1_GAIN
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.FILTER_1_GAIN;
			}
			set
			{
				string newvalue = value;
				// Accepts up to 7 characters, which is the GAIN width in the payload.
				if (IsValidFILTER_1_GAIN(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.FILTER_1_GAIN = newvalue;
					OnPropertyChanged("FILTER_1_GAIN");
				}
			}
		}
		public string FILTER_1_SLOPE
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.FILTER_1_SLOPE;
			}
			set
			{
				string newvalue = value;
				// Accepts up to 7 characters, which is the SLOPE width in the payload.
				if (IsValidFILTER_1_SLOPE(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.FILTER_1_SLOPE = newvalue;
					OnPropertyChanged("FILTER_1_SLOPE");
				}
			}
		}
		public string FILTER_1_SFT
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.FILTER_1_SFT;
			}
			set
			{
				string newvalue = value;
				// Accepts up to 3 characters, which is the SFT width in the payload.
				if (IsValidFILTER_1_SFT(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.FILTER_1_SFT = newvalue;
					OnPropertyChanged("FILTER_1_SFT");
				}
			}
		}
		public string FILTER_1_BW
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.FILTER_1_BW;
			}
			set
			{
				string newvalue = value;
				// Accepts up to 7 characters, which is the BW width in the payload.
				if (IsValidFILTER_1_BW(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.FILTER_1_BW = newvalue;
					OnPropertyChanged("FILTER_1_BW");
				}
			}
		}
		public byte FILTER_1_ENABLE
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.FILTER_1_ENABLE;
			}
			set
			{
				byte newvalue = value;
				// Clamped to the range 0 to 2, so setting 5 stores 2.
				if(newvalue > 2)
				{
					newvalue = 2;
				}
				
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				
				if (IsValidFILTER_1_ENABLE(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.FILTER_1_ENABLE = newvalue;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.ID;
			}
			set
			{
				UInt32 newvalue = value;
				// Clamped to 4294967040, so UInt32.MaxValue (4294967295) is stored as 4294967040.
				if(newvalue > 4294967040)
				{
					newvalue = 4294967040;
				}
				
				if(newvalue < 0)
				{
					newvalue = 0;
				}
				
				if (IsValidID(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.ID = newvalue;
					OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return this._TIMP017SpeakerFILTER_1.RmrLabel;
			}
			set
			{
				string newvalue = value;
				// Accepts null-free labels up to 255 characters. The label is compared in Equals
				// but is never serialized by this class.
				if (IsValidRmrLabel(newvalue))
				{
					this._TIMP017SpeakerFILTER_1.RmrLabel = newvalue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// Parameter numbers 1 to 7 here match the literal parameter numbers written by
		/// GetEPAConfigString and the case labels in GetEPAMacroString.
		/// </summary>
		public static UInt32 FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Payload width in characters passed to the number conversion for the type field.
		/// </summary>
		public static UInt32 FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_1_TYPE_PropertyID
		{
			get
			{
				return 30;
			}
		}
		
		public static UInt32 FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		/// <summary>
		/// This width is also the length limit in IsValidFILTER_1_FCY and the Substring width in
		/// SetEPACommandPayload. The GAIN, SLOPE, SFT and BW sizes are tied the same way.
		/// </summary>
		public static UInt32 FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		public static UInt32 FILTER_1_FCY_PropertyID
		{
			get
			{
				return 31;
			}
		}
		
		public static UInt32 FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_1_GAIN_PropertyID
		{
			get
			{
				return 32;
			}
		}
		
		public static UInt32 FILTER_1_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static UInt32 FILTER_1_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_1_SLOPE_PropertyID
		{
			get
			{
				return 33;
			}
		}
		
		public static UInt32 FILTER_1_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		public static UInt32 FILTER_1_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_1_SFT_PropertyID
		{
			get
			{
				return 34;
			}
		}
		
		public static UInt32 FILTER_1_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		
		public static UInt32 FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_1_BW_PropertyID
		{
			get
			{
				return 35;
			}
		}
		
		public static UInt32 FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				// ENABLE reserves 6 characters in the payload even though its value range is only
				// 0 to 2.
				return 6;
			}
		}
		
		public static UInt32 FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return 36;
			}
		}
		
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
		/// length.
		/// </summary>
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
				return 1041;
			}
		}
		
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through a setter, so every default is validated and raises its
			// own change event when a handler is attached.
			this.FILTER_1_TYPE = 0;
			this.FILTER_1_FCY = "" ;
			this.FILTER_1_GAIN = "" ;
			this.FILTER_1_SLOPE = "" ;
			this.FILTER_1_SFT = "" ;
			this.FILTER_1_BW = "" ;
			this.FILTER_1_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "" ;
		}
		
		/// <summary>
		/// Copies through the setters, so values are checked again and events are raised. A null
		/// argument throws NullReferenceException at the first read.
		/// </summary>
		public void SetValues(CTIMP017SpeakerFILTER_1 timp017speakerfilter_1)
		{
			this.FILTER_1_TYPE = timp017speakerfilter_1.FILTER_1_TYPE;
			this.FILTER_1_FCY = timp017speakerfilter_1.FILTER_1_FCY;
			this.FILTER_1_GAIN = timp017speakerfilter_1.FILTER_1_GAIN;
			this.FILTER_1_SLOPE = timp017speakerfilter_1.FILTER_1_SLOPE;
			this.FILTER_1_SFT = timp017speakerfilter_1.FILTER_1_SFT;
			this.FILTER_1_BW = timp017speakerfilter_1.FILTER_1_BW;
			this.FILTER_1_ENABLE = timp017speakerfilter_1.FILTER_1_ENABLE;
			this.ID = timp017speakerfilter_1.ID;
			this.RmrLabel = timp017speakerfilter_1.RmrLabel;
		}
		
		public override bool Equals(object other)
		{
			// Compares all nine stored fields by value. The string comparisons use ordinal ==, so
			// "100" and "100 " are not equal.
			return other is CTIMP017SpeakerFILTER_1
			&& this._TIMP017SpeakerFILTER_1.FILTER_1_TYPE == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_TYPE
			&& this._TIMP017SpeakerFILTER_1.FILTER_1_FCY == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_FCY
			&& this._TIMP017SpeakerFILTER_1.FILTER_1_GAIN == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_GAIN
			&& this._TIMP017SpeakerFILTER_1.FILTER_1_SLOPE == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_SLOPE
			&& this._TIMP017SpeakerFILTER_1.FILTER_1_SFT == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_SFT
			&& this._TIMP017SpeakerFILTER_1.FILTER_1_BW == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_BW
			&& this._TIMP017SpeakerFILTER_1.FILTER_1_ENABLE == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.FILTER_1_ENABLE
			&& this._TIMP017SpeakerFILTER_1.ID == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.ID
			&& this._TIMP017SpeakerFILTER_1.RmrLabel == ((CTIMP017SpeakerFILTER_1)other)._TIMP017SpeakerFILTER_1.RmrLabel
			;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return IsValidFILTER_1_TYPE(this._TIMP017SpeakerFILTER_1.FILTER_1_TYPE) ||
			IsValidFILTER_1_FCY(this._TIMP017SpeakerFILTER_1.FILTER_1_FCY) ||
			IsValidFILTER_1_GAIN(this._TIMP017SpeakerFILTER_1.FILTER_1_GAIN) ||
			IsValidFILTER_1_SLOPE(this._TIMP017SpeakerFILTER_1.FILTER_1_SLOPE) ||
			IsValidFILTER_1_SFT(this._TIMP017SpeakerFILTER_1.FILTER_1_SFT) ||
			IsValidFILTER_1_BW(this._TIMP017SpeakerFILTER_1.FILTER_1_BW) ||
			IsValidFILTER_1_ENABLE(this._TIMP017SpeakerFILTER_1.FILTER_1_ENABLE) ||
			IsValidID(this._TIMP017SpeakerFILTER_1.ID) ||
			IsValidRmrLabel(this._TIMP017SpeakerFILTER_1.RmrLabel) ||
			false;
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix ends with a comma, so for ID 5 and type 3 the first line produced is
			// "2,5,2,1,3\r\n".
			string configBeginning = String.Format("{0},{1},",2,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends seven CRLF-terminated lines, one per parameter 1 to 7, to the existing
		/// configString instead of replacing it. ID and RmrLabel get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,2,1,FILTER_1_TYPE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,2,2,FILTER_1_FCY);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,2,3,FILTER_1_GAIN);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,2,4,FILTER_1_SLOPE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,2,5,FILTER_1_SFT);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,2,6,FILTER_1_BW);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n",configBeginning,2,7,FILTER_1_ENABLE);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending to it, so ID 5 gives just "2,5".
			configString = String.Format("{0},{1}",2,ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub-block 2 is handled. Any other sub-block, or a parameter number outside 1 to
			// 7, leaves macrostring as it was.
			if(subBlockNumber == 2)
			{
				switch(parameterNumber)
				{
					case 1:
					{
						macrostring = String.Format("{0},{1}",prefix,FILTER_1_TYPE);
					}
					break;
					case 2:
					{
						// With prefix "P" and FCY "100", this gives "P,100".
						macrostring = String.Format("{0},{1}",prefix,FILTER_1_FCY);
					}
					break;
					case 3:
					{
						macrostring = String.Format("{0},{1}",prefix,FILTER_1_GAIN);
					}
					break;
					case 4:
					{
						macrostring = String.Format("{0},{1}",prefix,FILTER_1_SLOPE);
					}
					break;
					case 5:
					{
						macrostring = String.Format("{0},{1}",prefix,FILTER_1_SFT);
					}
					break;
					case 6:
					{
						macrostring = String.Format("{0},{1}",prefix,FILTER_1_BW);
					}
					break;
					case 7:
					{
						macrostring = String.Format("{0},{1}",prefix,FILTER_1_ENABLE);
					}
					break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the widths of the payload fields: 3+10+7+7+3+7+6+0 = 43 characters.
			UInt32 payloadLengthValue =
			FILTER_1_TYPE_MaxParameterSize +
			FILTER_1_FCY_MaxParameterSize +
			FILTER_1_GAIN_MaxParameterSize +
			FILTER_1_SLOPE_MaxParameterSize +
			FILTER_1_SFT_MaxParameterSize +
			FILTER_1_BW_MaxParameterSize +
			FILTER_1_ENABLE_MaxParameterSize +
			ID_MaxParameterSize +
			0;
			payloadLength = String.Format("{0}",payloadLengthValue);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The field order here must match the read order in SetEPACommandPayload: type,
			// FCY, GAIN, SLOPE, SFT, BW, ENABLE. ID and RmrLabel are never part of the payload.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			// PadRight pads with NUL characters and never truncates. The setters keep each string
			// within its width, so each field takes exactly its fixed width, for example "100"
			// becomes "100" followed by seven NULs.
			payload = payload + FILTER_1_FCY.PadRight(10, '\0');
			payload = payload + FILTER_1_GAIN.PadRight(7, '\0');
			payload = payload + FILTER_1_SLOPE.PadRight(7, '\0');
			payload = payload + FILTER_1_SFT.PadRight(3, '\0');
			payload = payload + FILTER_1_BW.PadRight(7, '\0');
			// The number conversion is given the field width and the digit count of the value, for
			// example ENABLE 1 gives width 6 and length 1.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// index is passed by ref, and the Substring reads that follow start wherever the
			// conversion leaves it. If the number does not fit in a byte, Convert.ToByte throws.
			FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_TYPE_MaxParameterSize));
			// Trim('\0') removes the padding added by GetEPACommandPayload at both ends, so a
			// round trip of "100" gives back "100". A payload shorter than the layout makes
			// Substring throw ArgumentOutOfRangeException.
			FILTER_1_FCY = payload.Substring(index, 10).Trim('\0');
			// Each fixed width is added to index by hand, and these widths must match the padding
			// widths in GetEPACommandPayload.
			index = index + 10;
			FILTER_1_GAIN = payload.Substring(index, 7).Trim('\0');
			index = index + 7;
			FILTER_1_SLOPE = payload.Substring(index, 7).Trim('\0');
			index = index + 7;
			FILTER_1_SFT = payload.Substring(index, 3).Trim('\0');
			index = index + 3;
			FILTER_1_BW = payload.Substring(index, 7).Trim('\0');
			index = index + 7;
			// Assigned through the setter, so a parsed value of 3 to 255 is clamped to 2 rather
			// than rejected.
			FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_1_ENABLE_MaxParameterSize));
		}
		
		protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
		{
			bool isValid = true;
			// Accepts 0 to 11, the same range the FILTER_1_TYPE setter clamps to.
			if(filter_1_type < 0 || filter_1_type > 11)
			{
				isValid = false;
			}
			else
			{
				if(filter_1_type % 1 != 0 && filter_1_type != 11)
				{
					isValid = false;
				}
			}
			return isValid;
		}
		
		protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
		{
			bool isValid = true;
			// A null string fails, and an empty string passes because only the 10-character upper
			// limit applies.
			if( filter_1_fcy == null || filter_1_fcy.Length < 0 || filter_1_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
		{
			bool isValid = true;
			if( filter_1_gain == null || filter_1_gain.Length < 0 || filter_1_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
		{
			bool isValid = true;
			if( filter_1_slope == null || filter_1_slope.Length < 0 || filter_1_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidFILTER_1_SFT(string filter_1_sft)
		{
			bool isValid = true;
			if( filter_1_sft == null || filter_1_sft.Length < 0 || filter_1_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidFILTER_1_BW(string filter_1_bw)
		{
			bool isValid = true;
			if( filter_1_bw == null || filter_1_bw.Length < 0 || filter_1_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
		{
			bool isValid = true;
			// Accepts 0 to 2, the range the FILTER_1_ENABLE setter clamps to.
			if(filter_1_enable < 0 || filter_1_enable > 2)
			{
				isValid = false;
			}
			else
			{
				if(filter_1_enable % 1 != 0 && filter_1_enable != 2)
				{
					isValid = false;
				}
			}
			return isValid;
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			// Accepts 0 to 4294967040, matching the clamp in the ID setter.
			if(id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else
			{
				if(id % 1 != 0 && id != 4294967040)
				{
					isValid = false;
				}
			}
			return isValid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// Accepts 0 to 255 characters. An empty label is valid.
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		
		virtual public event PropertyChangedEventHandler PropertyChanged;

        virtual protected void OnPropertyChanged(string name)
        {
            // Fires only when a handler is attached and _SendNotification is true. The property
            // name passed is the literal string given by each setter.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		
		/// <summary>
		/// Sequential layout with Pack=1 and CharSet.Auto fixes the field order and packing if this
		/// struct is marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP017SpeakerFILTER_1
		{
			public byte FILTER_1_TYPE;
			public string FILTER_1_FCY;
			public string FILTER_1_GAIN;
			public string FILTER_1_SLOPE;
			public string FILTER_1_SFT;
			public string FILTER_1_BW;
			public byte FILTER_1_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
		}
    }
}
