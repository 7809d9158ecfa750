/*
 * Holds the settings of one filter block in a private struct and exposes each setting through a
 * property whose setter clamps numeric input, validates the value and raises PropertyChanged only
 * when the value is stored. Static members for each field give a parameter number, a maximum
 * payload size and a property ID, and the serialisers depend on them. GetEPAConfigString and
 * GetEPAMacroString tag values with the parameter numbers, while GetEPACommandPayload and
 * SetEPACommandPayload write and read the seven filter fields in one fixed order and width. ID and
 * RmrLabel are stored and compared but are not part of the command payload. SetDefaultValues,
 * SetValues and SetEPACommandPayload all go through the setters, so these paths get the same
 * clamping and checks.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;
namespace BeltaRex
{
	public class CTIMP017SpeakerFILTER_4: INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property. Equals compares these fields directly rather than
		/// through the properties, and its string members are null until the constructor assigns
		/// them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017SpeakerFILTER_4
		{
			#region FILTER_4_TYPE			
			public byte FILTER_4_TYPE;
			#endregion
			#region FILTER_4_FCY			
			public string FILTER_4_FCY;
			#endregion
			#region FILTER_4_GAIN			
			public string FILTER_4_GAIN;
			#endregion
			#region FILTER_4_SLOPE			
			public string FILTER_4_SLOPE;
			#endregion
			#region FILTER_4_SFT			
			public string FILTER_4_SFT;
			#endregion
			#region FILTER_4_BW			
			public string FILTER_4_BW;
			#endregion
			#region FILTER_4_ENABLE			
			public byte FILTER_4_ENABLE;
			#endregion
			#region ID			
			public uint ID;
			#endregion
			#region RmrLabel			
			public string RmrLabel;
			#endregion
		}
		private STIMP017SpeakerFILTER_4 _TIMP017SpeakerFILTER_4;
		#region FILTER_4_TYPE
		/// <summary>
		/// Parameter numbers 1 to 7 match the second value in each GetEPAConfigString line and the
		/// parameterNumber cases in GetEPAMacroString. MaxParameterSize is the field width that the
		/// payload methods use.
		/// </summary>
		public static uint FILTER_4_TYPE_ParameterNumber
		{
			get { return 1; }
		}
		public static uint FILTER_4_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint FILTER_4_TYPE_PropertyID
		{
			get { return 51; }
		}
		public byte FILTER_4_TYPE
		{
			set
			{
				byte tmp = value;
				// Input above the range is clamped rather than rejected, so assigning 200 stores
				// 11. The clamped value then passes the check, and PropertyChanged is raised even
				// when the stored value does not change.
				if (tmp > 11)
				{
					tmp = 11;
				}
				if (tmp < 0)
				{
					tmp = 0;
				}
				if (IsValidFILTER_4_TYPE(tmp))
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_TYPE = tmp;
					OnPropertyChanged("FILTER_4_TYPE");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.FILTER_4_TYPE; }
		}
		#endregion
		#region FILTER_4_FCY
		public static uint FILTER_4_FCY_ParameterNumber
		{
			get { return 2; }
		}
		public static uint FILTER_4_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		public static uint FILTER_4_FCY_PropertyID
		{
			get { return 52; }
		}
		public string FILTER_4_FCY
		{
			set
			{
				string tmp = value;
				// Null or a string over 10 characters fails the check, so the assignment is
				// silently ignored: the previous value stays and no event is raised. An empty
				// string is accepted.
				if (IsValidFILTER_4_FCY(tmp))
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_FCY = tmp;
					OnPropertyChanged("FILTER_4_FCY");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.FILTER_4_FCY; }
		}
		#endregion
		#region FILTER_4_GAIN
		public static uint FILTER_4_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		public static uint FILTER_4_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint FILTER_4_GAIN_PropertyID
		{
			get { return 53; }
		}
		public string FILTER_4_GAIN
		{
			set
			{
				string tmp = value;
				if (IsValidFILTER_4_GAIN(tmp))
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_GAIN = tmp;
					OnPropertyChanged("FILTER_4_GAIN");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.FILTER_4_GAIN; }
		}
		#endregion
		#region FILTER_4_SLOPE
		public static uint FILTER_4_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		public static uint FILTER_4_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint FILTER_4_SLOPE_PropertyID
		{
			get { return 54; }
		}
		public string FILTER_4_SLOPE
		{
			set
			{
				string tmp = value;
				if (IsValidFILTER_4_SLOPE(tmp))
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_SLOPE = tmp;
					OnPropertyChanged("FILTER_4_SLOPE");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.FILTER_4_SLOPE; }
		}
		#endregion
		#region FILTER_4_SFT
		public static uint FILTER_4_SFT_ParameterNumber
		{
			get { return 5; }
		}
		public static uint FILTER_4_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint FILTER_4_SFT_PropertyID
		{
			get { return 55; }
		}
		public string FILTER_4_SFT
		{
			set
			{
				string tmp = value;
				if (IsValidFILTER_4_SFT(tmp))
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_SFT = tmp;
					OnPropertyChanged("FILTER_4_SFT");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.FILTER_4_SFT; }
		}
		#endregion
		#region FILTER_4_BW
		public static uint FILTER_4_BW_ParameterNumber
		{
			get { return 6; }
		}
		public static uint FILTER_4_BW_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint FILTER_4_BW_PropertyID
		{
			get { return 56; }
		}
		public string FILTER_4_BW
		{
			set
			{
				string tmp = value;
				if (IsValidFILTER_4_BW(tmp))
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_BW = tmp;
					OnPropertyChanged("FILTER_4_BW");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.FILTER_4_BW; }
		}
		#endregion
		#region FILTER_4_ENABLE
		public static uint FILTER_4_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		public static uint FILTER_4_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint FILTER_4_ENABLE_PropertyID
		{
			get { return 57; }
		}
		public byte FILTER_4_ENABLE
		{
			set
			{
				byte tmp = value;
				// Assigning 5 stores 2, so only 0, 1 and 2 reach the struct.
				if (tmp > 2)
				{
					tmp = 2;
				}
				if (tmp < 0)
				{
					tmp = 0;
				}
				if (IsValidFILTER_4_ENABLE(tmp))
				{
					_TIMP017SpeakerFILTER_4.FILTER_4_ENABLE = tmp;
					OnPropertyChanged("FILTER_4_ENABLE");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.FILTER_4_ENABLE; }
		}
		#endregion
		#region ID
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
		public uint ID
		{
			set
			{
				uint tmp = value;
				// Values above 4294967040 are pulled down to it, so assigning uint.MaxValue stores
				// 4294967040.
				if (tmp > 4294967040)
				{
					tmp = 4294967040;
				}
				if (tmp < 0)
				{
					tmp = 0;
				}
				if (IsValidID(tmp))
				{
					_TIMP017SpeakerFILTER_4.ID = tmp;
					OnPropertyChanged("ID");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.ID; }
		}
		#endregion
		#region RmrLabel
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
			get { return 65538; }
		}
		public string RmrLabel
		{
			set
			{
				string tmp = value;
				// Labels of up to 255 characters are accepted even though
				// RmrLabel_MaxParameterSize is 0. The label is not written into any payload or
				// config string.
				if (IsValidRmrLabel(tmp))
				{
					_TIMP017SpeakerFILTER_4.RmrLabel = tmp;
					OnPropertyChanged("RmrLabel");
				}
			}
			get { return _TIMP017SpeakerFILTER_4.RmrLabel; }
		}
		#endregion
		/// <summary>
		/// Resets every field through its setter, so each assignment is validated and raises
		/// PropertyChanged for any attached handler. The constructor calls this virtual method, so
		/// an override in a derived class runs during construction.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_4_TYPE=0;
			FILTER_4_FCY="";
			FILTER_4_GAIN="";
			FILTER_4_SLOPE="";
			FILTER_4_SFT="";
			FILTER_4_BW="";
			FILTER_4_ENABLE=0;
			ID=0;
			RmrLabel="";
		}
		public CTIMP017SpeakerFILTER_4()
		{
			// These assignments replace the struct's null strings with empty values directly,
			// bypassing the setters, before SetDefaultValues runs.
			_TIMP017SpeakerFILTER_4.FILTER_4_FCY = string.Empty;
			_TIMP017SpeakerFILTER_4.FILTER_4_GAIN = string.Empty;
			_TIMP017SpeakerFILTER_4.FILTER_4_SLOPE = string.Empty;
			_TIMP017SpeakerFILTER_4.FILTER_4_SFT = string.Empty;
			_TIMP017SpeakerFILTER_4.FILTER_4_BW = string.Empty;
			_TIMP017SpeakerFILTER_4.RmrLabel = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first and then copies through SetValues, so the copied
		/// values pass the same clamping and checks. A null argument throws NullReferenceException
		/// when SetValues reads its first property.
		/// </summary>
		public CTIMP017SpeakerFILTER_4(CTIMP017SpeakerFILTER_4 timp017speakerfilter_4) : this()
		{
			SetValues(timp017speakerfilter_4);
		}
		~CTIMP017SpeakerFILTER_4()
		{
		}
		/// <summary>
		/// Copies each field in declaration order through the setters. If a source value fails a
		/// check, this instance keeps its current value for that field.
		/// </summary>
		public void SetValues(CTIMP017SpeakerFILTER_4 timp017speakerfilter_4)
		{
			FILTER_4_TYPE = timp017speakerfilter_4.FILTER_4_TYPE;
			FILTER_4_FCY = timp017speakerfilter_4.FILTER_4_FCY;
			FILTER_4_GAIN = timp017speakerfilter_4.FILTER_4_GAIN;
			FILTER_4_SLOPE = timp017speakerfilter_4.FILTER_4_SLOPE;
			FILTER_4_SFT = timp017speakerfilter_4.FILTER_4_SFT;
			FILTER_4_BW = timp017speakerfilter_4.FILTER_4_BW;
			FILTER_4_ENABLE = timp017speakerfilter_4.FILTER_4_ENABLE;
			ID = timp017speakerfilter_4.ID;
			RmrLabel = timp017speakerfilter_4.RmrLabel;
		}
		public override bool Equals(object other)
		{
			// Compares the backing struct field by field. Strings compare by value with ==, so two
			// instances with the same text and numbers in every field are equal.
			return (
			other is CTIMP017SpeakerFILTER_4 && 
			(this._TIMP017SpeakerFILTER_4.FILTER_4_TYPE == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_TYPE) && 
			(this._TIMP017SpeakerFILTER_4.FILTER_4_FCY == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_FCY) && 
			(this._TIMP017SpeakerFILTER_4.FILTER_4_GAIN == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_GAIN) && 
			(this._TIMP017SpeakerFILTER_4.FILTER_4_SLOPE == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_SLOPE) && 
			(this._TIMP017SpeakerFILTER_4.FILTER_4_SFT == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_SFT) && 
			(this._TIMP017SpeakerFILTER_4.FILTER_4_BW == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_BW) && 
			(this._TIMP017SpeakerFILTER_4.FILTER_4_ENABLE == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.FILTER_4_ENABLE) && 
			(this._TIMP017SpeakerFILTER_4.ID == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.ID) && 
			(this._TIMP017SpeakerFILTER_4.RmrLabel == ((CTIMP017SpeakerFILTER_4)other)._TIMP017SpeakerFILTER_4.RmrLabel)
			);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Returns true as soon as any one field passes its check, because the checks are
			// joined with ||.
			return
			(
			IsValidFILTER_4_TYPE(this._TIMP017SpeakerFILTER_4.FILTER_4_TYPE) || 
			IsValidFILTER_4_FCY(this._TIMP017SpeakerFILTER_4.FILTER_4_FCY) || 
			IsValidFILTER_4_GAIN(this._TIMP017SpeakerFILTER_4.FILTER_4_GAIN) || 
			IsValidFILTER_4_SLOPE(this._TIMP017SpeakerFILTER_4.FILTER_4_SLOPE) || 
			IsValidFILTER_4_SFT(this._TIMP017SpeakerFILTER_4.FILTER_4_SFT) || 
			IsValidFILTER_4_BW(this._TIMP017SpeakerFILTER_4.FILTER_4_BW) || 
			IsValidFILTER_4_ENABLE(this._TIMP017SpeakerFILTER_4.FILTER_4_ENABLE) || 
			IsValidID(this._TIMP017SpeakerFILTER_4.ID) || 
			IsValidRmrLabel(this._TIMP017SpeakerFILTER_4.RmrLabel)
			);
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the block tag 5 followed by the ID, so ID 7 gives "5,7,". The overload
			// below puts this prefix in front of each parameter line.
			string configBeginning = string.Format("{0},{1},", (ushort)5, ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line per field, in parameter order 1 to 7. With prefix
			// "5,7," and FILTER_4_TYPE 3, the first line is "5,7,5,1,3". ID and RmrLabel get no
			// line of their own, and because existing text is kept, the caller decides whether
			// configString starts empty.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)1,FILTER_4_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)2,FILTER_4_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)3,FILTER_4_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)4,FILTER_4_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)5,FILTER_4_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)6,FILTER_4_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)5,(ushort)7,FILTER_4_ENABLE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods, this overwrites configString, leaving only the block tag
			// and ID, such as "5,7".
			configString = string.Format("{0},{1}", (ushort)5, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 5 with parameter numbers 1 to 7 produces output, in the form
			// "prefix,value". Any other combination leaves macrostring as it was.
			switch(subBlockNumber)
			{
				case 5: //FILTER_4
				switch(parameterNumber)
				{
					case 1: // FILTER_4_TYPE
					macrostring = string.Format("{0},{1}",prefix,FILTER_4_TYPE);
					break;
					case 2: // FILTER_4_FCY
					macrostring = string.Format("{0},{1}",prefix,FILTER_4_FCY);
					break;
					case 3: // FILTER_4_GAIN
					macrostring = string.Format("{0},{1}",prefix,FILTER_4_GAIN);
					break;
					case 4: // FILTER_4_SLOPE
					macrostring = string.Format("{0},{1}",prefix,FILTER_4_SLOPE);
					break;
					case 5: // FILTER_4_SFT
					macrostring = string.Format("{0},{1}",prefix,FILTER_4_SFT);
					break;
					case 6: // FILTER_4_BW
					macrostring = string.Format("{0},{1}",prefix,FILTER_4_BW);
					break;
					case 7: // FILTER_4_ENABLE
					macrostring = string.Format("{0},{1}",prefix,FILTER_4_ENABLE);
					break;
					default:
					break;
				}
				break;
				default:
				break;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the field widths, 3+10+7+7+3+7+6+0 = 43, and returns the decimal string "43".
			// ID contributes 0 and RmrLabel is not counted.
			uint length = FILTER_4_TYPE_MaxParameterSize  + FILTER_4_FCY_MaxParameterSize  + FILTER_4_GAIN_MaxParameterSize  + FILTER_4_SLOPE_MaxParameterSize  + FILTER_4_SFT_MaxParameterSize  + FILTER_4_BW_MaxParameterSize  + FILTER_4_ENABLE_MaxParameterSize  + ID_MaxParameterSize ;
			payloadLength = string.Format("{0}",length);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Writes the fields in the same order and widths that SetEPACommandPayload reads them.
			// Strings are right-padded with NUL characters to their width, and because the setters
			// keep each length within its width, no field spills into the next.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_4_TYPE,FILTER_4_TYPE_MaxParameterSize,FILTER_4_TYPE.ToString().Length) ;
			payload = payload + FILTER_4_FCY.PadRight(10, '\0');
			payload = payload + FILTER_4_GAIN.PadRight(7, '\0');
			payload = payload + FILTER_4_SLOPE.PadRight(7, '\0');
			payload = payload + FILTER_4_SFT.PadRight(3, '\0');
			payload = payload + FILTER_4_BW.PadRight(7, '\0');
			payload = payload + C1Packet.ConvertNumberToString(FILTER_4_ENABLE,FILTER_4_ENABLE_MaxParameterSize,FILTER_4_ENABLE.ToString().Length) ;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// loc is a cursor into payload. The numeric reads take it by ref, the string reads
			// start at whatever position it then holds, and loc advances by each string width in
			// turn: 10, 7, 7, 3, 7.
			int loc = 0;
			FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref loc, FILTER_4_TYPE_MaxParameterSize));
			// Trim('\0') strips the NUL padding from both ends. Substring throws
			// ArgumentOutOfRangeException if payload is too short for the field, and each result
			// goes through its setter, so an over-long or out-of-range value is dropped or clamped
			// there.
			FILTER_4_FCY =  payload.Substring(loc, 10).Trim('\0');
			loc+=10;
			FILTER_4_GAIN =  payload.Substring(loc, 7).Trim('\0');
			loc+=7;
			FILTER_4_SLOPE =  payload.Substring(loc, 7).Trim('\0');
			loc+=7;
			FILTER_4_SFT =  payload.Substring(loc, 3).Trim('\0');
			loc+=3;
			FILTER_4_BW =  payload.Substring(loc, 7).Trim('\0');
			loc+=7;
			FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref loc, FILTER_4_ENABLE_MaxParameterSize));
		}
		protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
		{
			bool valid = true;
			
			// Accepts 0 to 11, the same range that the setter clamps to.
			if(filter_4_type<0||filter_4_type>11)
			{
				valid = false;
			}
			else if((filter_4_type%1 != 0) && (filter_4_type != 11))
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
		{
			bool valid = true;
			
			// Rejects null and anything longer than 10 characters, while an empty string is valid.
			// The GAIN, SLOPE, SFT and BW checks below follow the same pattern with their own
			// widths.
			if(filter_4_fcy==null||filter_4_fcy.Length<0||filter_4_fcy.Length>10)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
		{
			bool valid = true;
			
			if(filter_4_gain==null||filter_4_gain.Length<0||filter_4_gain.Length>7)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
		{
			bool valid = true;
			
			if(filter_4_slope==null||filter_4_slope.Length<0||filter_4_slope.Length>7)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidFILTER_4_SFT(string filter_4_sft)
		{
			bool valid = true;
			
			if(filter_4_sft==null||filter_4_sft.Length<0||filter_4_sft.Length>3)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidFILTER_4_BW(string filter_4_bw)
		{
			bool valid = true;
			
			if(filter_4_bw==null||filter_4_bw.Length<0||filter_4_bw.Length>7)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
		{
			bool valid = true;
			
			// Accepts 0 to 2, matching the setter's clamp.
			if(filter_4_enable<0||filter_4_enable>2)
			{
				valid = false;
			}
			else if((filter_4_enable%1 != 0) && (filter_4_enable != 2))
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			
			// Accepts any value up to 4294967040, the ceiling the ID setter clamps to.
			if(id<0||id>4294967040)
			{
				valid = false;
			}
			else if((id%1 != 0) && (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			
			// Rejects null and labels longer than 255 characters.
			if(rmrlabel==null||rmrlabel.Length<0||rmrlabel.Length>255)
			{
				valid = false;
			}
			return valid;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Notifications are sent only when a handler is attached and _SendNotification is
			// true. Nothing in this class sets _SendNotification to false, so an attached handler
			// receives every accepted assignment.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		private bool _SendNotification = true;
	}
}
