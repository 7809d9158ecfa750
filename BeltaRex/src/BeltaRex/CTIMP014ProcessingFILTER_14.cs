/*
 * Holds one filter's settings (a type, five text fields, an enable flag, an ID and a label) in a
 * private struct and exposes them as properties that clamp or validate each value and raise change
 * notifications. Apart from the constructor's first empty-string writes, values reach the struct
 * only through these setters, so defaults, copying and payload parsing all reuse the same checks.
 * The EPA methods turn the settings into comma-separated config lines tagged with 17 and the ID,
 * into macro strings, and into a fixed-width payload whose length is reported as 43.
 * SetEPACommandPayload reads that same layout back in the same field order.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP014ProcessingFILTER_14 : INotifyPropertyChanged
	{
		/// <summary>
		/// Writes empty strings straight into the struct, bypassing validation and notification,
		/// and then calls SetDefaultValues, which sets every field again through the setters. No
		/// PropertyChanged handler can be attached yet, so no events fire here.
		/// </summary>
		public  CTIMP014ProcessingFILTER_14()
		{
			_TIMP014ProcessingFILTER_14.FILTER_14_FCY = string.Empty;
			_TIMP014ProcessingFILTER_14.FILTER_14_GAIN = string.Empty;
			_TIMP014ProcessingFILTER_14.FILTER_14_SLOPE = string.Empty;
			_TIMP014ProcessingFILTER_14.FILTER_14_SFT = string.Empty;
			_TIMP014ProcessingFILTER_14.FILTER_14_BW = string.Empty;
			_TIMP014ProcessingFILTER_14.RmrLabel = string.Empty;

			SetDefaultValues ();
		}

		/// <summary>
		/// Runs the default constructor first, then copies the source through the setters, so every
		/// copied value is clamped and revalidated. A null argument throws a NullReferenceException
		/// inside SetValues.
		/// </summary>
		public CTIMP014ProcessingFILTER_14(CTIMP014ProcessingFILTER_14 timp014processingfilter_14) : this()
		{
			SetValues (timp014processingfilter_14);
		}

		~CTIMP014ProcessingFILTER_14()
		{ }

		/// <summary>
		/// Values above 11 are clamped to 11 before validation, so a value of 200 is stored as 11
		/// and the setter raises the notification anyway.
		/// </summary>
		public byte FILTER_14_TYPE{
			get{return _TIMP014ProcessingFILTER_14.FILTER_14_TYPE;}
			set{
				byte value2 = value;
				if (value2 > 11)
				{
					value2 = 11;
				}
				if (value2 < 0)
				{
					value2 = 0;
				}
				if(IsValidFILTER_14_TYPE(value2))
				{
					_TIMP014ProcessingFILTER_14.FILTER_14_TYPE = value2;
					OnPropertyChanged("FILTER_14_TYPE");
				}
			}
		}

		/// <summary>
		/// A null value or one longer than 10 characters fails IsValidFILTER_14_FCY and is silently
		/// ignored: the old value stays and no event fires. The other text setters follow the same
		/// pattern with their own limits.
		/// </summary>
		public string FILTER_14_FCY{
			get{return _TIMP014ProcessingFILTER_14.FILTER_14_FCY;}
			set{
				string value2 = value;
				if(IsValidFILTER_14_FCY(value2))
				{
					_TIMP014ProcessingFILTER_14.FILTER_14_FCY = value2;
					OnPropertyChanged("FILTER_14_FCY");
				}
			}
		}

		public string FILTER_14_GAIN{
			get{return _TIMP014ProcessingFILTER_14.FILTER_14_GAIN;}
			set{
				string value2 = value;
				if(IsValidFILTER_14_GAIN(value2))
				{
					_TIMP014ProcessingFILTER_14.FILTER_14_GAIN = value2;
					OnPropertyChanged("FILTER_14_GAIN");
				}
			}
		}

		public string FILTER_14_SLOPE{
			get{return _TIMP014ProcessingFILTER_14.FILTER_14_SLOPE;}
			set{
				string value2 = value;
				if(IsValidFILTER_14_SLOPE(value2))
				{
					_TIMP014ProcessingFILTER_14.FILTER_14_SLOPE = value2;
					OnPropertyChanged("FILTER_14_SLOPE");
				}
			}
		}

		public string FILTER_14_SFT{
			get{return _TIMP014ProcessingFILTER_14.FILTER_14_SFT;}
			set{
				string value2 = value;
				if(IsValidFILTER_14_SFT(value2))
				{
					_TIMP014ProcessingFILTER_14.FILTER_14_SFT = value2;
					OnPropertyChanged("FILTER_14_SFT");
				}
			}
		}

		public string FILTER_14_BW{
			get{return _TIMP014ProcessingFILTER_14.FILTER_14_BW;}
			set{
				string value2 = value;
				if(IsValidFILTER_14_BW(value2))
				{
					_TIMP014ProcessingFILTER_14.FILTER_14_BW = value2;
					OnPropertyChanged("FILTER_14_BW");
				}
			}
		}

		/// <summary>
		/// Values above 2 are clamped to 2; for example, 5 is stored as 2.
		/// </summary>
		public byte FILTER_14_ENABLE{
			get{return _TIMP014ProcessingFILTER_14.FILTER_14_ENABLE;}
			set{
				byte value2 = value;
				if (value2 > 2)
				{
					value2 = 2;
				}
				if (value2 < 0)
				{
					value2 = 0;
				}
				if(IsValidFILTER_14_ENABLE(value2))
				{
					_TIMP014ProcessingFILTER_14.FILTER_14_ENABLE = value2;
					OnPropertyChanged("FILTER_14_ENABLE");
				}
			}
		}

		/// <summary>
		/// Values above 4294967040 are clamped to that limit, so no uint input is ever rejected
		/// here.
		/// </summary>
		public uint ID{
			get{return _TIMP014ProcessingFILTER_14.ID;}
			set{
				uint value2 = value;
				if (value2 > 4294967040)
				{
					value2 = 4294967040;
				}
				if (value2 < 0)
				{
					value2 = 0;
				}
				if(IsValidID(value2))
				{
					_TIMP014ProcessingFILTER_14.ID = value2;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Accepts up to 255 characters. RmrLabel appears in no config string, macro or payload; it
		/// is only compared in Equals and copied in SetValues.
		/// </summary>
		public string RmrLabel{
			get{return _TIMP014ProcessingFILTER_14.RmrLabel;}
			set{
				string value2 = value;
				if(IsValidRmrLabel(value2))
				{
					_TIMP014ProcessingFILTER_14.RmrLabel = value2;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Each ParameterNumber matches the parameter index written in the config lines and the
		/// case chosen in GetEPAMacroString. Each MaxParameterSize is the width that field takes in
		/// the command payload.
		/// </summary>
		public static uint FILTER_14_TYPE_ParameterNumber{
			get{return 1;}
		}

		public static uint FILTER_14_TYPE_MaxParameterSize{
			get{return 3;}
		}

		public static uint FILTER_14_TYPE_PropertyID{
			get{return 211;}
		}

		public static uint FILTER_14_FCY_ParameterNumber{
			get{return 2;}
		}

		public static uint FILTER_14_FCY_MaxParameterSize{
			get{return 10;}
		}

		public static uint FILTER_14_FCY_PropertyID{
			get{return 212;}
		}

		public static uint FILTER_14_GAIN_ParameterNumber{
			get{return 3;}
		}

		public static uint FILTER_14_GAIN_MaxParameterSize{
			get{return 7;}
		}

		public static uint FILTER_14_GAIN_PropertyID{
			get{return 213;}
		}

		public static uint FILTER_14_SLOPE_ParameterNumber{
			get{return 4;}
		}

		public static uint FILTER_14_SLOPE_MaxParameterSize{
			get{return 7;}
		}

		public static uint FILTER_14_SLOPE_PropertyID{
			get{return 214;}
		}

		public static uint FILTER_14_SFT_ParameterNumber{
			get{return 5;}
		}

		public static uint FILTER_14_SFT_MaxParameterSize{
			get{return 3;}
		}

		public static uint FILTER_14_SFT_PropertyID{
			get{return 215;}
		}

		public static uint FILTER_14_BW_ParameterNumber{
			get{return 6;}
		}

		public static uint FILTER_14_BW_MaxParameterSize{
			get{return 7;}
		}

		public static uint FILTER_14_BW_PropertyID{
			get{return 216;}
		}

		public static uint FILTER_14_ENABLE_ParameterNumber{
			get{return 7;}
		}

		public static uint FILTER_14_ENABLE_MaxParameterSize{
			get{return 6;}
		}

		public static uint FILTER_14_ENABLE_PropertyID{
			get{return 217;}
		}

		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
		/// length and never appear as payload fields.
		/// </summary>
		public static uint ID_ParameterNumber{
			get{return 0;}
		}

		public static uint ID_MaxParameterSize{
			get{return 0;}
		}

		public static uint ID_PropertyID{
			get{return 1041;}
		}

		public static uint RmrLabel_ParameterNumber{
			get{return 0;}
		}

		public static uint RmrLabel_MaxParameterSize{
			get{return 0;}
		}

		public static uint RmrLabel_PropertyID{
			get{return 65538;}
		}

		/// <summary>
		/// Assigns through the setters, so each default passes validation and raises a notification
		/// if a handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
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
		/// Copies field by field in declaration order through the setters, so a listener sees one
		/// PropertyChanged per field, including fields whose value did not change.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_14 timp014processingfilter_14)
		{
			FILTER_14_TYPE = timp014processingfilter_14.FILTER_14_TYPE;
			FILTER_14_FCY = timp014processingfilter_14.FILTER_14_FCY;
			FILTER_14_GAIN = timp014processingfilter_14.FILTER_14_GAIN;
			FILTER_14_SLOPE = timp014processingfilter_14.FILTER_14_SLOPE;
			FILTER_14_SFT = timp014processingfilter_14.FILTER_14_SFT;
			FILTER_14_BW = timp014processingfilter_14.FILTER_14_BW;
			FILTER_14_ENABLE = timp014processingfilter_14.FILTER_14_ENABLE;
			ID = timp014processingfilter_14.ID;
			RmrLabel = timp014processingfilter_14.RmrLabel;

		}

		/// <summary>
		/// Compares all nine stored fields; the strings are compared by value with ==. Any object
		/// that is not a CTIMP014ProcessingFILTER_14, including null, gives false.
		/// </summary>
		public override bool Equals(object other){
			if (other is CTIMP014ProcessingFILTER_14) {
				CTIMP014ProcessingFILTER_14 timp014procesingfilter_14 = (CTIMP014ProcessingFILTER_14)other;
				return _TIMP014ProcessingFILTER_14.FILTER_14_TYPE == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.FILTER_14_TYPE && _TIMP014ProcessingFILTER_14.FILTER_14_FCY == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.FILTER_14_FCY && _TIMP014ProcessingFILTER_14.FILTER_14_GAIN == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.FILTER_14_GAIN && _TIMP014ProcessingFILTER_14.FILTER_14_SLOPE == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.FILTER_14_SLOPE && _TIMP014ProcessingFILTER_14.FILTER_14_SFT == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.FILTER_14_SFT && _TIMP014ProcessingFILTER_14.FILTER_14_BW == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.FILTER_14_BW && _TIMP014ProcessingFILTER_14.FILTER_14_ENABLE == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.FILTER_14_ENABLE && _TIMP014ProcessingFILTER_14.ID == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.ID && _TIMP014ProcessingFILTER_14.RmrLabel == timp014procesingfilter_14._TIMP014ProcessingFILTER_14.RmrLabel;
				
			}
			else{return false;}
		}
		
		public override int GetHashCode(){
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true as soon as any single field passes its check, because the checks are joined
		/// with ||.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidFILTER_14_TYPE(_TIMP014ProcessingFILTER_14.FILTER_14_TYPE) || IsValidFILTER_14_FCY(_TIMP014ProcessingFILTER_14.FILTER_14_FCY) || IsValidFILTER_14_GAIN(_TIMP014ProcessingFILTER_14.FILTER_14_GAIN) || IsValidFILTER_14_SLOPE(_TIMP014ProcessingFILTER_14.FILTER_14_SLOPE) || IsValidFILTER_14_SFT(_TIMP014ProcessingFILTER_14.FILTER_14_SFT) || IsValidFILTER_14_BW(_TIMP014ProcessingFILTER_14.FILTER_14_BW) || IsValidFILTER_14_ENABLE(_TIMP014ProcessingFILTER_14.FILTER_14_ENABLE) || IsValidID(_TIMP014ProcessingFILTER_14.ID) || IsValidRmrLabel(_TIMP014ProcessingFILTER_14.RmrLabel);
			
		}

		#region EPA Commands

		/// <summary>
		/// Builds the prefix "17,&lt;ID&gt;," and appends the seven parameter lines to
		/// configString; it does not clear the string first. For ID 5 and FILTER_14_TYPE 3, the
		/// first appended line is "17,5,17,1,3" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",17, ID);

			GetEPAConfigString (configBeginning, ref configString);
		}

		/// <summary>
		/// Lets a caller supply its own prefix. Each line has the form prefix, 17, the parameter
		/// number 1 to 7, and the value, and ends in CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 17, 1, FILTER_14_TYPE);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 17, 2, FILTER_14_FCY);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 17, 3, FILTER_14_GAIN);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 17, 4, FILTER_14_SLOPE);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 17, 5, FILTER_14_SFT);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 17, 6, FILTER_14_BW);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 17, 7, FILTER_14_ENABLE);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString. For ID 5 the result is "17,5",
		/// with no trailing comma or newline.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",17, ID);
		}

		/// <summary>
		/// Only sub-block 17 with parameter numbers 1 to 7 produce output, for example prefix "X"
		/// and parameter 2 with FCY "100" give "X,100". Any other input leaves macrostring
		/// unchanged.
		/// </summary>
		public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 17 ) {
				switch (parameterNumber) {
					case 1:
						macrostring = string.Format ("{0},{1}", prefix, FILTER_14_TYPE);
						break;
					case 2:
						macrostring = string.Format ("{0},{1}", prefix, FILTER_14_FCY);
						break;
					case 3:
						macrostring = string.Format ("{0},{1}", prefix, FILTER_14_GAIN);
						break;
					case 4:
						macrostring = string.Format ("{0},{1}", prefix, FILTER_14_SLOPE);
						break;
					case 5:
						macrostring = string.Format ("{0},{1}", prefix, FILTER_14_SFT);
						break;
					case 6:
						macrostring = string.Format ("{0},{1}", prefix, FILTER_14_BW);
						break;
					case 7:
						macrostring = string.Format ("{0},{1}", prefix, FILTER_14_ENABLE);
						break;
				}
			}

		}

		/// <summary>
		/// Sums the widths 3+10+7+7+3+7+6+0 and returns the result, 43, as a decimal string.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = FILTER_14_TYPE_MaxParameterSize + FILTER_14_FCY_MaxParameterSize + FILTER_14_GAIN_MaxParameterSize + FILTER_14_SLOPE_MaxParameterSize + FILTER_14_SFT_MaxParameterSize + FILTER_14_BW_MaxParameterSize + FILTER_14_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format ("{0}", length);
		}

		/// <summary>
		/// Appends the fields in parameter order. The text fields are right-padded with '\0' to
		/// their fixed widths. The setters cap each length at that width, so every field takes
		/// exactly its width and the offsets in SetEPACommandPayload line up.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			payload += C1Packet.ConvertNumberToString (FILTER_14_TYPE, FILTER_14_TYPE_MaxParameterSize, FILTER_14_TYPE.ToString().Length);
			payload += FILTER_14_FCY.PadRight(10, '\0');
			payload += FILTER_14_GAIN.PadRight(7, '\0');
			payload += FILTER_14_SLOPE.PadRight(7, '\0');
			payload += FILTER_14_SFT.PadRight(3, '\0');
			payload += FILTER_14_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString (FILTER_14_ENABLE, FILTER_14_ENABLE_MaxParameterSize, FILTER_14_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them. The numeric reads receive
		/// parameterOffset by ref, and the text reads take fixed-width slices from the current
		/// offset and advance it by hand. The '\0' padding is trimmed off, and values pass through
		/// the setters, so bad values are clamped or dropped. A payload too short for a slice makes
		/// Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int parameterOffset = 0;
			
			FILTER_14_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref parameterOffset , FILTER_14_TYPE_MaxParameterSize));
			FILTER_14_FCY = payload.Substring(parameterOffset, 10).Trim('\0');
			parameterOffset += 10;
			FILTER_14_GAIN = payload.Substring(parameterOffset, 7).Trim('\0');
			parameterOffset += 7;
			FILTER_14_SLOPE = payload.Substring(parameterOffset, 7).Trim('\0');
			parameterOffset += 7;
			FILTER_14_SFT = payload.Substring(parameterOffset, 3).Trim('\0');
			parameterOffset += 3;
			FILTER_14_BW = payload.Substring(parameterOffset, 7).Trim('\0');
			parameterOffset += 7;
			FILTER_14_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref parameterOffset , FILTER_14_ENABLE_MaxParameterSize));
			
		}
		#endregion

		/// <summary>
		/// A byte type is valid when it lies in 0 to 11, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_14_TYPE(byte filter_14_type)
		{
			bool isValid = true;
			if(filter_14_type < 0 || filter_14_type > 11){ isValid = false; }
			else if(filter_14_type%1 != 0 && filter_14_type != 11){ isValid = false; }
			
			return isValid;
		}

		/// <summary>
		/// Null is rejected and the empty string is accepted, so "" is a valid value for every text
		/// field.
		/// </summary>
		protected bool IsValidFILTER_14_FCY(string filter_14_fcy)
		{
			bool isValid = true;
			if(filter_14_fcy == null || filter_14_fcy.Length < 0 || filter_14_fcy.Length > 10){ isValid = false; }

			return isValid;
		}

		protected bool IsValidFILTER_14_GAIN(string filter_14_gain)
		{
			bool isValid = true;
			if(filter_14_gain == null || filter_14_gain.Length < 0 || filter_14_gain.Length > 7){ isValid = false; }

			return isValid;
		}

		protected bool IsValidFILTER_14_SLOPE(string filter_14_slope)
		{
			bool isValid = true;
			if(filter_14_slope == null || filter_14_slope.Length < 0 || filter_14_slope.Length > 7){ isValid = false; }

			return isValid;
		}

		protected bool IsValidFILTER_14_SFT(string filter_14_sft)
		{
			bool isValid = true;
			if(filter_14_sft == null || filter_14_sft.Length < 0 || filter_14_sft.Length > 3){ isValid = false; }

			return isValid;
		}

		protected bool IsValidFILTER_14_BW(string filter_14_bw)
		{
			bool isValid = true;
			if(filter_14_bw == null || filter_14_bw.Length < 0 || filter_14_bw.Length > 7){ isValid = false; }

			return isValid;
		}

		protected bool IsValidFILTER_14_ENABLE(byte filter_14_enable)
		{
			bool isValid = true;
			if(filter_14_enable < 0 || filter_14_enable > 2){ isValid = false; }
			else if(filter_14_enable%1 != 0 && filter_14_enable != 2){ isValid = false; }
			
			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if(id < 0 || id > 4294967040){ isValid = false; }
			else if(id%1 != 0 && id != 4294967040){ isValid = false; }
			
			return isValid;
		}

		/// <summary>
		/// Allows up to 255 characters, a wider limit than any payload field, since the label never
		/// goes into the payload.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255){ isValid = false; }

			return isValid;
		}

		/// <summary>
		/// Events fire only when a handler is attached and _SendNotification is true; each one
		/// carries the property name as a string literal.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Backing storage for all property values; the class exposes it only through its
		/// properties, and Equals reads it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct STIMP014ProcessingFILTER_14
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

		private STIMP014ProcessingFILTER_14 _TIMP014ProcessingFILTER_14;
		/// <summary>
		/// Starts true and is read only by OnPropertyChanged.
		/// </summary>
		private bool _SendNotification = true;
	}
}
