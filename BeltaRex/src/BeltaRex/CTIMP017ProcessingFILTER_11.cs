/*
 * Stores one set of nine values (a type code, five text values, an enable code, an ID and a label)
 * and converts them to and from several comma-separated and fixed-width text formats. Outside the
 * first lines of the default constructor, the private struct is written only through the public
 * setters, which clamp or check each value with a matching IsValid method and raise
 * PropertyChanged on success. The constructors reset every value through SetDefaultValues, and the
 * copy constructor then copies through SetValues. The EPA methods build configuration lines,
 * single-value macro strings and a fixed-width command payload, and parse that payload back, all
 * using sub-block 14 (0x000E) with parameter numbers 1 to 7.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// Raises PropertyChanged with the property's own name after each accepted write, so a bound
	/// view sees every successful change, including the writes made by SetDefaultValues, SetValues
	/// and SetEPACommandPayload.
	/// </summary>
	public class CTIMP017ProcessingFILTER_11 : INotifyPropertyChanged
	{
		/// <summary>
		/// Keeps all nine values together in one private value, which the properties read and write
		/// and which Equals compares field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP017ProcessingFILTER_11
		{
			public byte FILTER_11_TYPE;
			public string FILTER_11_FCY;
			public string FILTER_11_GAIN;
			public string FILTER_11_SLOPE;
			public string FILTER_11_SFT;
			public string FILTER_11_BW;
			public byte FILTER_11_ENABLE;
			public uint ID;
			public string RmrLabel;
		}

		/// <summary>
		/// Because this is a struct field rather than a local copy, assignments such as
		/// _TIMP017ProcessingFILTER_11.FILTER_11_FCY = x change the stored value in place.
		/// </summary>
		private STIMP017ProcessingFILTER_11 _TIMP017ProcessingFILTER_11;
		/// <summary>
		/// Gates OnPropertyChanged; it starts as true, and nothing in this class changes it.
		/// </summary>
		private bool _SendNotification = true;
		
		/// <summary>
		/// The strings are set to empty directly first, so no field is null before SetDefaultValues
		/// runs its setters. SetDefaultValues is virtual, so an override in a derived class runs
		/// here, before that class's constructor body.
		/// </summary>
		public CTIMP017ProcessingFILTER_11()
		{
			_TIMP017ProcessingFILTER_11.FILTER_11_FCY = string.Empty;
			_TIMP017ProcessingFILTER_11.FILTER_11_GAIN = string.Empty;
			_TIMP017ProcessingFILTER_11.FILTER_11_SLOPE = string.Empty;
			_TIMP017ProcessingFILTER_11.FILTER_11_SFT = string.Empty;
			_TIMP017ProcessingFILTER_11.FILTER_11_BW = string.Empty;
			_TIMP017ProcessingFILTER_11.RmrLabel = string.Empty;
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() resets every field to its default before the copy. A null argument throws
		/// NullReferenceException when SetValues reads its first property.
		/// </summary>
		public CTIMP017ProcessingFILTER_11(CTIMP017ProcessingFILTER_11 timp017processingfilter_11)
			: this()
		{
			SetValues(timp017processingfilter_11);
		}
        ~CTIMP017ProcessingFILTER_11()
        {
        }
		public byte FILTER_11_TYPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.FILTER_11_TYPE;
			}
			set
			{
				// Values above 11 are clamped rather than rejected. For example, 200 becomes 11
				// and is stored and announced.
				byte newValue = value;
				if (newValue > 11)
				{
					newValue = 11;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
				// A value that fails the check is dropped silently: the old value stays and no
				// event is raised.
				if (IsValidFILTER_11_TYPE(newValue))
				{
					_TIMP017ProcessingFILTER_11.FILTER_11_TYPE = newValue;
					OnPropertyChanged("FILTER_11_TYPE");
				}
			}
		}
		public string FILTER_11_FCY
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.FILTER_11_FCY;
			}
			set
			{
				string newValue = value;
				// A null value, or one longer than 10 characters, is ignored without an exception.
				// For example, an 11-character string leaves the previous text in place.
				if (IsValidFILTER_11_FCY(newValue))
				{
					_TIMP017ProcessingFILTER_11.FILTER_11_FCY = newValue;
					OnPropertyChanged("FILTER_11_FCY");
				}
			}
		}
		public string FILTER_11_GAIN
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.FILTER_11_GAIN;
			}
			set
			{
				string newValue = value;
				// The limit here is 7 characters, the same width that GetEPACommandPayload pads to
				// and SetEPACommandPayload slices.
				if (IsValidFILTER_11_GAIN(newValue))
				{
					_TIMP017ProcessingFILTER_11.FILTER_11_GAIN = newValue;
					OnPropertyChanged("FILTER_11_GAIN");
				}
			}
		}
		public string FILTER_11_SLOPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.FILTER_11_SLOPE;
			}
			set
			{
				string newValue = value;
				// Accepts at most 7 characters, which matches the payload slot width.
				if (IsValidFILTER_11_SLOPE(newValue))
				{
					_TIMP017ProcessingFILTER_11.FILTER_11_SLOPE = newValue;
					OnPropertyChanged("FILTER_11_SLOPE");
				}
			}
		}
		public string FILTER_11_SFT
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.FILTER_11_SFT;
			}
			set
			{
				string newValue = value;
				// Accepts at most 3 characters, which matches the payload slot width.
				if (IsValidFILTER_11_SFT(newValue))
				{
					_TIMP017ProcessingFILTER_11.FILTER_11_SFT = newValue;
					OnPropertyChanged("FILTER_11_SFT");
				}
			}
		}
		public string FILTER_11_BW
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.FILTER_11_BW;
			}
			set
			{
				string newValue = value;
				// Accepts at most 7 characters, which matches the payload slot width.
				if (IsValidFILTER_11_BW(newValue))
				{
					_TIMP017ProcessingFILTER_11.FILTER_11_BW = newValue;
					OnPropertyChanged("FILTER_11_BW");
				}
			}
		}
		public byte FILTER_11_ENABLE
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.FILTER_11_ENABLE;
			}
			set
			{
				byte newValue = value;
				// Clamps to at most 2. For example, 7 is stored as 2.
				if (newValue > 2)
				{
					newValue = 2;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
				if (IsValidFILTER_11_ENABLE(newValue))
				{
					_TIMP017ProcessingFILTER_11.FILTER_11_ENABLE = newValue;
					OnPropertyChanged("FILTER_11_ENABLE");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.ID;
			}
			set
			{
				uint newValue = value;
				// Clamps to at most 0xFFFFFF00 (4294967040). For example, 0xFFFFFFFF is stored as
				// 0xFFFFFF00.
				if (newValue > 0xFFFFFF00)
				{
					newValue = 0xFFFFFF00;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}
				if (IsValidID(newValue))
				{
					_TIMP017ProcessingFILTER_11.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP017ProcessingFILTER_11.RmrLabel;
			}
			set
			{
				string newValue = value;
				// Accepts up to 255 characters. The label is not written by any of the EPA
				// methods.
				if (IsValidRmrLabel(newValue))
				{
					_TIMP017ProcessingFILTER_11.RmrLabel = newValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// Each field has three static getters: its parameter number, its maximum size and its
		/// property ID. The parameter numbers 1 to 7 are the same literals that GetEPAConfigString
		/// and GetEPAMacroString use.
		/// </summary>
		public static uint FILTER_11_TYPE_ParameterNumber
		{
			get
			{
				return 0x0001;
			}
		}
		public static uint FILTER_11_TYPE_MaxParameterSize
		{
			get
			{
				return 0x0003;
			}
		}
		public static uint FILTER_11_TYPE_PropertyID
		{
			get
			{
				return 0x000000BE;
			}
		}
		public static uint FILTER_11_FCY_ParameterNumber
		{
			get
			{
				return 0x0002;
			}
		}
		public static uint FILTER_11_FCY_MaxParameterSize
		{
			get
			{
				// This size, and the sizes 7, 7, 3 and 7 for the next four text fields, are the
				// widths the payload methods use for those slots.
				return 0x000A;
			}
		}
		public static uint FILTER_11_FCY_PropertyID
		{
			get
			{
				return 0x000000BF;
			}
		}
		public static uint FILTER_11_GAIN_ParameterNumber
		{
			get
			{
				return 0x0003;
			}
		}
		public static uint FILTER_11_GAIN_MaxParameterSize
		{
			get
			{
				return 0x0007;
			}
		}
		public static uint FILTER_11_GAIN_PropertyID
		{
			get
			{
				return 0x000000C0;
			}
		}
		public static uint FILTER_11_SLOPE_ParameterNumber
		{
			get
			{
				return 0x0004;
			}
		}
		public static uint FILTER_11_SLOPE_MaxParameterSize
		{
			get
			{
				return 0x0007;
			}
		}
		public static uint FILTER_11_SLOPE_PropertyID
		{
			get
			{
				return 0x000000C1;
			}
		}
		public static uint FILTER_11_SFT_ParameterNumber
		{
			get
			{
				return 0x0005;
			}
		}
		public static uint FILTER_11_SFT_MaxParameterSize
		{
			get
			{
				return 0x0003;
			}
		}
		public static uint FILTER_11_SFT_PropertyID
		{
			get
			{
				return 0x000000C2;
			}
		}
		public static uint FILTER_11_BW_ParameterNumber
		{
			get
			{
				return 0x0006;
			}
		}
		public static uint FILTER_11_BW_MaxParameterSize
		{
			get
			{
				return 0x0007;
			}
		}
		public static uint FILTER_11_BW_PropertyID
		{
			get
			{
				return 0x000000C3;
			}
		}
		public static uint FILTER_11_ENABLE_ParameterNumber
		{
			get
			{
				return 0x0007;
			}
		}
		public static uint FILTER_11_ENABLE_MaxParameterSize
		{
			get
			{
				return 0x0006;
			}
		}
		public static uint FILTER_11_ENABLE_PropertyID
		{
			get
			{
				return 0x000000C4;
			}
		}
		public static uint ID_ParameterNumber
		{
			get
			{
				// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to
				// GetEPAPayloadLength.
				return 0x0000;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0x0000;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 0x00000411;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0x0000;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0x0000;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 0x00010002;
			}
		}
		
		/// <summary>
		/// Every assignment goes through a setter, so it is validated and raises PropertyChanged
		/// when anyone is subscribed.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_11_TYPE = 0;
			FILTER_11_FCY = "";
			FILTER_11_GAIN = "";
			FILTER_11_SLOPE = "";
			FILTER_11_SFT = "";
			FILTER_11_BW = "";
			FILTER_11_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
		}
		
		/// <summary>
		/// Copies through the setters in declaration order, so each copied value is checked again
		/// and raises its own event.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFILTER_11 timp017processingfilter_11)
		{
			FILTER_11_TYPE = timp017processingfilter_11.FILTER_11_TYPE;
			FILTER_11_FCY = timp017processingfilter_11.FILTER_11_FCY;
			FILTER_11_GAIN = timp017processingfilter_11.FILTER_11_GAIN;
			FILTER_11_SLOPE = timp017processingfilter_11.FILTER_11_SLOPE;
			FILTER_11_SFT = timp017processingfilter_11.FILTER_11_SFT;
			FILTER_11_BW = timp017processingfilter_11.FILTER_11_BW;
			FILTER_11_ENABLE = timp017processingfilter_11.FILTER_11_ENABLE;
			ID = timp017processingfilter_11.ID;
			RmrLabel = timp017processingfilter_11.RmrLabel;
		}
		
		/// <summary>
		/// Returns false for null or for any other type. Strings are compared with the string !=
		/// operator, which compares their characters.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is CTIMP017ProcessingFILTER_11)
			{
				if (_TIMP017ProcessingFILTER_11.FILTER_11_TYPE != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.FILTER_11_TYPE)
					return false;
				if (_TIMP017ProcessingFILTER_11.FILTER_11_FCY != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.FILTER_11_FCY)
					return false;
				if (_TIMP017ProcessingFILTER_11.FILTER_11_GAIN != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.FILTER_11_GAIN)
					return false;
				if (_TIMP017ProcessingFILTER_11.FILTER_11_SLOPE != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.FILTER_11_SLOPE)
					return false;
				if (_TIMP017ProcessingFILTER_11.FILTER_11_SFT != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.FILTER_11_SFT)
					return false;
				if (_TIMP017ProcessingFILTER_11.FILTER_11_BW != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.FILTER_11_BW)
					return false;
				if (_TIMP017ProcessingFILTER_11.FILTER_11_ENABLE != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.FILTER_11_ENABLE)
					return false;
				if (_TIMP017ProcessingFILTER_11.ID != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.ID)
					return false;
				if (_TIMP017ProcessingFILTER_11.RmrLabel != ((CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.RmrLabel)
					return false;
				return true;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidFILTER_11_TYPE(_TIMP017ProcessingFILTER_11.FILTER_11_TYPE)
				|| IsValidFILTER_11_FCY(_TIMP017ProcessingFILTER_11.FILTER_11_FCY)
				|| IsValidFILTER_11_GAIN(_TIMP017ProcessingFILTER_11.FILTER_11_GAIN)
				|| IsValidFILTER_11_SLOPE(_TIMP017ProcessingFILTER_11.FILTER_11_SLOPE)
				|| IsValidFILTER_11_SFT(_TIMP017ProcessingFILTER_11.FILTER_11_SFT)
				|| IsValidFILTER_11_BW(_TIMP017ProcessingFILTER_11.FILTER_11_BW)
				|| IsValidFILTER_11_ENABLE(_TIMP017ProcessingFILTER_11.FILTER_11_ENABLE)
				|| IsValidID(_TIMP017ProcessingFILTER_11.ID)
				|| IsValidRmrLabel(_TIMP017ProcessingFILTER_11.RmrLabel);
		}

		/// <summary>
		/// Builds the prefix "14,&lt;ID&gt;," and passes it on. For example, with ID 5 and type 3,
		/// the first appended line is "14,5,14,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 0x000E, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines, one for each parameter 1 to 7, to whatever
		/// configString already holds. A null configString is treated as empty by string
		/// concatenation. Neither ID nor RmrLabel gets its own line.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x000E, 0x0001, FILTER_11_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x000E, 0x0002, FILTER_11_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x000E, 0x0003, FILTER_11_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x000E, 0x0004, FILTER_11_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x000E, 0x0005, FILTER_11_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x000E, 0x0006, FILTER_11_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x000E, 0x0007, FILTER_11_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending to it. For ID 5 the result is "14,5".
			configString = string.Format("{0},{1}", 0x000E, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string routingConfigString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// configString is left unchanged when the sub-block is not 14, and also when the
			// parameter number is outside 1 to 7. The result is "prefix,value" and does not
			// contain the sub-block or parameter number.
			if (subBlockNumber == 0x000E)
			{
				switch(parameterNumber)
				{
					case 0x0001:
						macrostring = string.Format("{0},{1}", prefix, FILTER_11_TYPE);
						break;
					case 0x0002:
						macrostring = string.Format("{0},{1}", prefix, FILTER_11_FCY);
						break;
					case 0x0003:
						macrostring = string.Format("{0},{1}", prefix, FILTER_11_GAIN);
						break;
					case 0x0004:
						macrostring = string.Format("{0},{1}", prefix, FILTER_11_SLOPE);
						break;
					case 0x0005:
						macrostring = string.Format("{0},{1}", prefix, FILTER_11_SFT);
						break;
					case 0x0006:
						macrostring = string.Format("{0},{1}", prefix, FILTER_11_BW);
						break;
					case 0x0007:
						macrostring = string.Format("{0},{1}", prefix, FILTER_11_ENABLE);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds up the static sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength is
			// always "43".
			uint epaPayloadLength = FILTER_11_TYPE_MaxParameterSize + 
				FILTER_11_FCY_MaxParameterSize + 
				FILTER_11_GAIN_MaxParameterSize + 
				FILTER_11_SLOPE_MaxParameterSize + 
				FILTER_11_SFT_MaxParameterSize + 
				FILTER_11_BW_MaxParameterSize + 
				FILTER_11_ENABLE_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", epaPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// C1Packet.ConvertNumberToString receives the value, its slot size and the number of
			// decimal digits in the value. For example, type 11 passes a digit count of 2.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_11_TYPE, FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
			// Pads the text on the right with '\0' to exactly 10 characters. The setter's limit
			// guarantees the text is never longer, so every slot keeps a fixed position.
			payload = payload + FILTER_11_FCY.PadRight(10, '\0');
			payload = payload + FILTER_11_GAIN.PadRight(7, '\0');
			payload = payload + FILTER_11_SLOPE.PadRight(7, '\0');
			payload = payload + FILTER_11_SFT.PadRight(3, '\0');
			payload = payload + FILTER_11_BW.PadRight(7, '\0');
			payload = payload + C1Packet.ConvertNumberToString(FILTER_11_ENABLE, FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields in the same order GetEPACommandPayload writes them. The type slot
		/// advances index through the ref call, and each text slot then advances it by its fixed
		/// width.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			FILTER_11_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_11_TYPE_MaxParameterSize));
			// new char[1] is an array holding one '\0', so Trim strips the padding nulls from both
			// ends. Substring throws ArgumentOutOfRangeException if the payload is shorter than
			// the slots require.
			FILTER_11_FCY = payload.Substring(index, 10).Trim(new char[1]);
			index = index + 10;
			FILTER_11_GAIN = payload.Substring(index, 7).Trim(new char[1]);
			index = index + 7;
			FILTER_11_SLOPE = payload.Substring(index, 7).Trim(new char[1]);
			index = index + 7;
			FILTER_11_SFT = payload.Substring(index, 3).Trim(new char[1]);
			index = index + 3;
			FILTER_11_BW = payload.Substring(index, 7).Trim(new char[1]);
			index = index + 7;
			// Reads the enable value from wherever index ends after the five text slots. Each
			// value is stored through its setter, so it is clamped and checked as a normal write
			// would be.
			FILTER_11_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_11_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Accepts 0 to 11, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_11_TYPE(byte filter_11_type)
		{
			bool ret = true;
			if ((filter_11_type < 0) || (filter_11_type > 11))
			{
				ret &= false;
			}
			else if (((filter_11_type % 1) != 0) && (filter_11_type != 11))
			{
				ret &= false;
			}
			return ret;
		}

		/// <summary>
		/// Rejects null and anything over 10 characters. An empty string is valid.
		/// </summary>
		protected bool IsValidFILTER_11_FCY(string filter_11_fcy)
		{
			bool ret = true;
			if ((filter_11_fcy == null) || (filter_11_fcy.Length < 0) || (filter_11_fcy.Length > 10))
			{
				ret &= false;
			}
			return ret;
		}

		protected bool IsValidFILTER_11_GAIN(string filter_11_gain)
		{
			bool ret = true;
			if ((filter_11_gain == null) || (filter_11_gain.Length < 0) || (filter_11_gain.Length > 7))
			{
				ret &= false;
			}
			return ret;
		}

		protected bool IsValidFILTER_11_SLOPE(string filter_11_slope)
		{
			bool ret = true;
			if ((filter_11_slope == null) || (filter_11_slope.Length < 0) || (filter_11_slope.Length > 7))
			{
				ret &= false;
			}
			return ret;
		}

		protected bool IsValidFILTER_11_SFT(string filter_11_sft)
		{
			bool ret = true;
			if ((filter_11_sft == null) || (filter_11_sft.Length < 0) || (filter_11_sft.Length > 3))
			{
				ret &= false;
			}
			return ret;
		}

		protected bool IsValidFILTER_11_BW(string filter_11_bw)
		{
			bool ret = true;
			if ((filter_11_bw == null) || (filter_11_bw.Length < 0) || (filter_11_bw.Length > 7))
			{
				ret &= false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts 0 to 2, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_11_ENABLE(byte filter_11_enable)
		{
			bool ret = true;
			if ((filter_11_enable < 0) || (filter_11_enable > 2))
			{
				ret &= false;
			}
			else if (((filter_11_enable % 1) != 0) && (filter_11_enable != 2))
			{
				ret &= false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts any value up to 0xFFFFFF00, the same bound the setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			if ((id < 0) || (id > 0xFFFFFF00))
			{
				ret &= false;
			}
			else if (((id % 1) != 0) && (id != 0xFFFFFF00))
			{
				ret &= false;
			}
			return ret;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				ret &= false;
			}
			return ret;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends nothing while there are no subscribers. This is the case during construction, so
		/// the default and copied values raise no events there.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
