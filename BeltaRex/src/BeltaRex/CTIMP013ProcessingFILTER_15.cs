/*
 * Holds the nine settings of one filter record, clamps and checks each value as it is assigned,
 * raises PropertyChanged for each accepted change, and converts the settings to text lines and to
 * a fixed-width payload and back. All state lives in one private struct, and every public setter
 * writes into it only after that property's IsValid check passes. Defaults, copying and payload
 * parsing all assign through those setters, so they follow the same rules. The static
 * ParameterNumber and MaxParameterSize values tie each property to its index in the config lines
 * and to its width in the payload.
 */
using System;
using System.ComponentModel;
using RenneMex;
namespace BeltaRex
{
    public class CTIMP013ProcessingFILTER_15 : INotifyPropertyChanged
    {
		/// <summary>
		/// Sequential layout with Pack=1 keeps the fields in declared order with no padding between
		/// them when the struct is marshaled.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
		private struct STIMP013ProcessingFILTER_15
		{
		    public byte FILTER_15_TYPE;

		    public string FILTER_15_FCY;

		    public string FILTER_15_GAIN;

		    public string FILTER_15_SLOPE;

		    public string FILTER_15_SFT;

		    public string FILTER_15_BW;

		    public byte FILTER_15_ENABLE;

		    public uint ID;

		    public string RmrLabel;
		}

		/// <summary>
		/// Single store for every property. Because it is a field and not a property, writes such
		/// as _TIMP013ProcessingFILTER_15.ID = x change the stored struct in place rather than a
		/// copy.
		/// </summary>
		private STIMP013ProcessingFILTER_15 _TIMP013ProcessingFILTER_15;

		public byte FILTER_15_TYPE
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.FILTER_15_TYPE;
			}
			set
			{
				// Values above 11 are clamped to 11 rather than rejected, so 200 is stored as 11.
				// Every clamped value lies in 0..11 and then passes IsValidFILTER_15_TYPE.
				byte value2 = value;
				if (value2 > 11)
				{
					value2 = 11;
				}
				if (value2 < 0)
				{
					value2 = 0;
				}
				if (IsValidFILTER_15_TYPE(value2))
				{
					_TIMP013ProcessingFILTER_15.FILTER_15_TYPE = value2;
                    OnPropertyChanged ( "FILTER_15_TYPE" );
				}
			}
		}

		/// <summary>
		/// Same index that the config and macro strings use for this value. The string and byte
		/// properties use 1 through 7, while ID and RmrLabel use 0.
		/// </summary>
		public static uint FILTER_15_TYPE_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}

		/// <summary>
		/// Width handed to the C1Packet number helpers when this value is written to or read from
		/// the command payload.
		/// </summary>
		public static uint FILTER_15_TYPE_MaxParameterSize
		{
			get
			{
				return System.Convert.ToUInt32(3);
			}
		}

		public static uint FILTER_15_TYPE_PropertyID
		{
			get
			{
				return 218u;
			}
		}

		public string FILTER_15_FCY
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.FILTER_15_FCY;
			}
			set
			{
				string value2 = value;
				// A null value or one longer than 10 characters is dropped without an error: the
				// old value stays and no event is raised.
				if (IsValidFILTER_15_FCY(value2))
				{
					_TIMP013ProcessingFILTER_15.FILTER_15_FCY = value2;
                    OnPropertyChanged ( "FILTER_15_FCY" );
				}
			}
		}

		public static uint FILTER_15_FCY_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}

		public static uint FILTER_15_FCY_MaxParameterSize
		{
			get
			{
				// Matches the 10-character PadRight and Substring width that the payload methods
				// use for this field.
				return System.Convert.ToUInt32(10);
			}
		}

		public static uint FILTER_15_FCY_PropertyID
		{
			get
			{
				return 219u;
			}
		}

		public string FILTER_15_GAIN
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.FILTER_15_GAIN;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_15_GAIN(value2))
				{
					_TIMP013ProcessingFILTER_15.FILTER_15_GAIN = value2;
                    OnPropertyChanged ( "FILTER_15_GAIN" );
				}
			}
		}

		public static uint FILTER_15_GAIN_ParameterNumber
		{
			get
			{
				return 3u;
			}
		}

		public static uint FILTER_15_GAIN_MaxParameterSize
		{
			get
			{
				return System.Convert.ToUInt32(7);
			}
		}

		public static uint FILTER_15_GAIN_PropertyID
		{
			get
			{
				return 220u;
			}
		}

		public string FILTER_15_SLOPE
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.FILTER_15_SLOPE;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_15_SLOPE(value2))
				{
					_TIMP013ProcessingFILTER_15.FILTER_15_SLOPE = value2;
                    OnPropertyChanged ( "FILTER_15_SLOPE" );
				}
			}
		}

		public static uint FILTER_15_SLOPE_ParameterNumber
		{
			get
			{
				return 4u;
			}
		}

		public static uint FILTER_15_SLOPE_MaxParameterSize
		{
			get
			{
				return System.Convert.ToUInt32(7);
			}
		}

		public static uint FILTER_15_SLOPE_PropertyID
		{
			get
			{
				return 221u;
			}
		}

		public string FILTER_15_SFT
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.FILTER_15_SFT;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_15_SFT(value2))
				{
					_TIMP013ProcessingFILTER_15.FILTER_15_SFT = value2;
                    OnPropertyChanged ( "FILTER_15_SFT" );
				}
			}
		}

		public static uint FILTER_15_SFT_ParameterNumber
		{
			get
			{
				return 5u;
			}
		}

		public static uint FILTER_15_SFT_MaxParameterSize
		{
			get
			{
				return System.Convert.ToUInt32(3);
			}
		}

		public static uint FILTER_15_SFT_PropertyID
		{
			get
			{
				return 222u;
			}
		}

		public string FILTER_15_BW
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.FILTER_15_BW;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_15_BW(value2))
				{
					_TIMP013ProcessingFILTER_15.FILTER_15_BW = value2;
                    OnPropertyChanged ( "FILTER_15_BW" );
				}
			}
		}

		public static uint FILTER_15_BW_ParameterNumber
		{
			get
			{
				return 6u;
			}
		}

		public static uint FILTER_15_BW_MaxParameterSize
		{
			get
			{
				return System.Convert.ToUInt32(7);
			}
		}

		public static uint FILTER_15_BW_PropertyID
		{
			get
			{
				return 223u;
			}
		}

		public byte FILTER_15_ENABLE
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.FILTER_15_ENABLE;
			}
			set
			{
				byte value2 = value;
				// Clamps anything above 2 down to 2, so 9 is stored as 2.
				if (value2 > 2)
				{
					value2 = 2;
				}
				if (value2 < 0)
				{
					value2 = 0;
				}
				if (IsValidFILTER_15_ENABLE(value2))
				{
					_TIMP013ProcessingFILTER_15.FILTER_15_ENABLE = value2;
                    OnPropertyChanged ( "FILTER_15_ENABLE" );
				}
			}
		}

		public static uint FILTER_15_ENABLE_ParameterNumber
		{
			get
			{
				return 7u;
			}
		}

		public static uint FILTER_15_ENABLE_MaxParameterSize
		{
			get
			{
				return System.Convert.ToUInt32(6);
			}
		}

		public static uint FILTER_15_ENABLE_PropertyID
		{
			get
			{
				return 224u;
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.ID;
			}
			set
			{
				uint value2 = value;
				// Values above 4294967040 are clamped to it, so uint.MaxValue is stored as
				// 4294967040.
				if (value2 > 4294967040u)
				{
					value2 = 4294967040u;
				}
				if (value2 < 0)
				{
					value2 = 0u;
				}
				if (IsValidID(value2))
				{
					_TIMP013ProcessingFILTER_15.ID = value2;
                    OnPropertyChanged ( "ID" );
				}
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return System.Convert.ToUInt32(0);
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 1041u;
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP013ProcessingFILTER_15.RmrLabel;
			}
			set
			{
				string value2 = value;
				// Accepts empty strings and strings of up to 255 characters. RmrLabel is not
				// written to the config lines or the payload.
				if (IsValidRmrLabel(value2))
				{
					_TIMP013ProcessingFILTER_15.RmrLabel = value2;
                    OnPropertyChanged ( "RmrLabel" );
				}
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return System.Convert.ToUInt32(0);
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}

        private bool _SendNotification = true;

		public CTIMP013ProcessingFILTER_15()
		{
			// The struct's string fields start as null. These assignments give them empty values
			// before SetDefaultValues runs.
			_TIMP013ProcessingFILTER_15.FILTER_15_FCY = string.Empty;
			_TIMP013ProcessingFILTER_15.FILTER_15_GAIN = string.Empty;
			_TIMP013ProcessingFILTER_15.FILTER_15_SLOPE = string.Empty;
			_TIMP013ProcessingFILTER_15.FILTER_15_SFT = string.Empty;
			_TIMP013ProcessingFILTER_15.FILTER_15_BW = string.Empty;
			_TIMP013ProcessingFILTER_15.RmrLabel = string.Empty;
			// PropertyChanged has no subscribers during construction, so the setters called from
			// here raise no events.
			SetDefaultValues();
		}

		public CTIMP013ProcessingFILTER_15(CTIMP013ProcessingFILTER_15 timp013processingfilter_15)
            : this()
		{
            // this() sets the defaults first, then each value copied from the source goes back
            // through the setters and their checks. A null source throws NullReferenceException.
            SetValues(timp013processingfilter_15);
		}

		~CTIMP013ProcessingFILTER_15()
		{
		}

		public virtual void SetDefaultValues()
		{
			FILTER_15_TYPE = System.Convert.ToByte(0);
			FILTER_15_FCY = "";
			FILTER_15_GAIN = "";
			FILTER_15_SLOPE = "";
			FILTER_15_SFT = "";
			FILTER_15_BW = "";
			FILTER_15_ENABLE = System.Convert.ToByte(0);
			ID = System.Convert.ToUInt32(0);
			RmrLabel = "";
		}

		public void SetValues(CTIMP013ProcessingFILTER_15 timp013processingfilter_15)
		{
			// Each assignment uses a public setter, so subscribers receive one PropertyChanged
			// event for every property that is accepted.
			FILTER_15_TYPE = timp013processingfilter_15.FILTER_15_TYPE;
			FILTER_15_FCY = timp013processingfilter_15.FILTER_15_FCY;
			FILTER_15_GAIN = timp013processingfilter_15.FILTER_15_GAIN;
			FILTER_15_SLOPE = timp013processingfilter_15.FILTER_15_SLOPE;
			FILTER_15_SFT = timp013processingfilter_15.FILTER_15_SFT;
			FILTER_15_BW = timp013processingfilter_15.FILTER_15_BW;
			FILTER_15_ENABLE = timp013processingfilter_15.FILTER_15_ENABLE;
			ID = timp013processingfilter_15.ID;
			RmrLabel = timp013processingfilter_15.RmrLabel;
		}

		public override bool Equals(object other)
		{
			// Compares all nine stored fields. Strings are compared by value, and any object of
			// another type gives false.
			return other is CTIMP013ProcessingFILTER_15 && _TIMP013ProcessingFILTER_15.FILTER_15_TYPE == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_TYPE && _TIMP013ProcessingFILTER_15.FILTER_15_FCY == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_FCY && _TIMP013ProcessingFILTER_15.FILTER_15_GAIN == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_GAIN && _TIMP013ProcessingFILTER_15.FILTER_15_SLOPE == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_SLOPE && _TIMP013ProcessingFILTER_15.FILTER_15_SFT == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_SFT && _TIMP013ProcessingFILTER_15.FILTER_15_BW == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_BW && _TIMP013ProcessingFILTER_15.FILTER_15_ENABLE == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_ENABLE && _TIMP013ProcessingFILTER_15.ID == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.ID && _TIMP013ProcessingFILTER_15.RmrLabel == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.RmrLabel;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true as soon as one stored field
			// passes its check.
			return IsValidFILTER_15_TYPE(_TIMP013ProcessingFILTER_15.FILTER_15_TYPE) || IsValidFILTER_15_FCY(_TIMP013ProcessingFILTER_15.FILTER_15_FCY) || IsValidFILTER_15_GAIN(_TIMP013ProcessingFILTER_15.FILTER_15_GAIN) || IsValidFILTER_15_SLOPE(_TIMP013ProcessingFILTER_15.FILTER_15_SLOPE) || IsValidFILTER_15_SFT(_TIMP013ProcessingFILTER_15.FILTER_15_SFT) || IsValidFILTER_15_BW(_TIMP013ProcessingFILTER_15.FILTER_15_BW) || IsValidFILTER_15_ENABLE(_TIMP013ProcessingFILTER_15.FILTER_15_ENABLE) || IsValidID(_TIMP013ProcessingFILTER_15.ID) || IsValidRmrLabel(_TIMP013ProcessingFILTER_15.RmrLabel);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the line prefix from 0x12 and ID. For ID 5 this gives "18,5,".
			string configBeginning = string.Format("{0},{1},", 0x12, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, giving one CRLF-ended line per parameter 1..7. With
			// prefix "18,5," and TYPE 3, the first line is "18,5,18,1,3". ID and RmrLabel are not
			// emitted.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)1, FILTER_15_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)2, FILTER_15_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)3, FILTER_15_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)4, FILTER_15_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)5, FILTER_15_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)6, FILTER_15_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)7, FILTER_15_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with no trailing comma or newline. ID 5 gives "18,5".
			configString = string.Format("{0},{1}", 0x12, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string text = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 18 with parameter 1..7 assigns macrostring. Any other combination
			// leaves the caller's string as it was. The result is "prefix,value", for example
			// "M1,3" for TYPE 3.
			if (subBlockNumber == 18)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, FILTER_15_TYPE);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, FILTER_15_FCY);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, FILTER_15_GAIN);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, FILTER_15_SLOPE);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, FILTER_15_SFT);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, FILTER_15_BW);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, FILTER_15_ENABLE);
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the declared widths: 3+10+7+7+3+7+6+0 = 43.
			uint num = (FILTER_15_TYPE_MaxParameterSize + FILTER_15_FCY_MaxParameterSize + FILTER_15_GAIN_MaxParameterSize + FILTER_15_SLOPE_MaxParameterSize + FILTER_15_SFT_MaxParameterSize + FILTER_15_BW_MaxParameterSize + FILTER_15_ENABLE_MaxParameterSize + ID_MaxParameterSize);
			payloadLength = string.Format("{0}", num);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
            payload += C1Packet.ConvertNumberToString(FILTER_15_TYPE, FILTER_15_TYPE_MaxParameterSize, FILTER_15_TYPE.ToString().Length);
			// The setters cap each string at its width, so PadRight with NUL characters makes
			// every field exactly its width. GAIN "3.5" becomes "3.5" followed by four NULs.
			payload += FILTER_15_FCY.PadRight(10, '\0');
			payload += FILTER_15_GAIN.PadRight(7, '\0');
			payload += FILTER_15_SLOPE.PadRight(7, '\0');
			payload += FILTER_15_SFT.PadRight(3, '\0');
			payload += FILTER_15_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_15_ENABLE, FILTER_15_ENABLE_MaxParameterSize, FILTER_15_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			// startIndex is passed by ref, so the helper can move it past the number it reads. The
			// string fields below are cut from wherever it leaves the index.
			FILTER_15_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_15_TYPE_MaxParameterSize));
			// Trim('\0') strips the padding added by GetEPACommandPayload. Substring throws
			// ArgumentOutOfRangeException if the payload is shorter than the fields being read.
			FILTER_15_FCY = payload.Substring(startIndex, 10).Trim('\0');
			startIndex += 10;
			FILTER_15_GAIN = payload.Substring(startIndex, 7).Trim('\0');
			startIndex += 7;
			FILTER_15_SLOPE = payload.Substring(startIndex, 7).Trim('\0');
			startIndex += 7;
			FILTER_15_SFT = payload.Substring(startIndex, 3).Trim('\0');
			startIndex += 3;
			FILTER_15_BW = payload.Substring(startIndex, 7).Trim('\0');
			startIndex += 7;
			// Read last with the same width used to write it, so the field order here must match
			// GetEPACommandPayload.
			FILTER_15_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_15_ENABLE_MaxParameterSize));
		}

		protected bool IsValidFILTER_15_TYPE(byte filter_15_type)
		{
			bool result = true;
			// Accepts 0..11, the same range the TYPE setter clamps to.
			if (filter_15_type < 0 || filter_15_type > 11)
			{
				result = false;
			}
			else if (filter_15_type % 1 != 0 && filter_15_type != 11)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidFILTER_15_FCY(string filter_15_fcy)
		{
			bool result = true;
			// Rejects null and anything longer than 10 characters. The empty string passes.
			if (filter_15_fcy == null || filter_15_fcy.Length < 0 || filter_15_fcy.Length > 10)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidFILTER_15_GAIN(string filter_15_gain)
		{
			bool result = true;
			if (filter_15_gain == null || filter_15_gain.Length < 0 || filter_15_gain.Length > 7)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidFILTER_15_SLOPE(string filter_15_slope)
		{
			bool result = true;
			if (filter_15_slope == null || filter_15_slope.Length < 0 || filter_15_slope.Length > 7)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidFILTER_15_SFT(string filter_15_sft)
		{
			bool result = true;
			if (filter_15_sft == null || filter_15_sft.Length < 0 || filter_15_sft.Length > 3)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidFILTER_15_BW(string filter_15_bw)
		{
			bool result = true;
			if (filter_15_bw == null || filter_15_bw.Length < 0 || filter_15_bw.Length > 7)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidFILTER_15_ENABLE(byte filter_15_enable)
		{
			bool result = true;
			// Accepts 0..2, matching the clamp in the ENABLE setter.
			if (filter_15_enable < 0 || filter_15_enable > 2)
			{
				result = false;
			}
			else if (filter_15_enable % 1 != 0 && filter_15_enable != 2)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidID(uint id)
		{
			bool result = true;
			// Upper bound 4294967040 matches the clamp in the ID setter, so every clamped ID
			// passes.
			if (id < 0 || id > 4294967040u)
			{
				result = false;
			}
			else if (id % 1 != 0 && id != 4294967040u)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}
			return result;
		}

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only when there is a subscriber and _SendNotification is true. The
            // field starts as true.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
