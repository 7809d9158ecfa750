/*
 * Stores one filter's settings in a private struct: a type, five text fields, an enable flag, an
 * ID and a label. Each value is exposed through a property that clamps numbers or checks text
 * length, and raises PropertyChanged only when the value is accepted. Static per-field numbers
 * give each field's parameter number, maximum size and property ID. The EPA methods use these
 * numbers to build config lines, macro strings, a payload length and a fixed-width command
 * payload, and to parse that payload back. Defaulting and copying go through the same property
 * setters, so every stored value passes the same checks.
 */
using RenneMex;
namespace BeltaRex
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	public class CTIMP013MicrophoneFILTER_1 : INotifyPropertyChanged
	{
		/// <summary>
		/// Fields keep declaration order with 1-byte packing. The class reads and writes this
		/// struct only through its own properties and methods.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013MicrophoneFILTER_1
		{
			public byte FILTER_1_TYPE;
			public string FILTER_1_FCY;
			public string FILTER_1_GAIN;
			public string FILTER_1_SLOPE;
			public string FILTER_1_SFT;
			public string FILTER_1_BW;
			public byte FILTER_1_ENABLE;
			public uint  ID;
			public string RmrLabel;
		};

		/// <summary>
		/// Single backing store for every property. Equals compares its fields directly rather than
		/// going through the getters.
		/// </summary>
		private STIMP013MicrophoneFILTER_1 _TIMP013MicrophoneFILTER_1;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. It starts true, so every accepted set
		/// notifies any subscriber.
		/// </summary>
		private bool _SendNotification = true;

		public CTIMP013MicrophoneFILTER_1()
		{
			// The strings are set to String.Empty directly before SetDefaultValues runs. The
			// struct therefore never holds null strings, even though the setters that follow would
			// reject null.
			_TIMP013MicrophoneFILTER_1.FILTER_1_FCY = String.Empty;
			_TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = String.Empty;
			_TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE = String.Empty;
			_TIMP013MicrophoneFILTER_1.FILTER_1_SFT = String.Empty;
			_TIMP013MicrophoneFILTER_1.FILTER_1_BW = String.Empty;
			_TIMP013MicrophoneFILTER_1.RmrLabel = String.Empty;

			// Set default values
			this.SetDefaultValues();
		}

		/// <summary>
		/// Runs the parameterless constructor first, then copies through the setters, so each
		/// copied value is checked again. A null argument throws NullReferenceException at the
		/// first property read in SetValues.
		/// </summary>
		public CTIMP013MicrophoneFILTER_1(CTIMP013MicrophoneFILTER_1 timp013microphonefilter_1) : this()
		{
			this.SetValues(timp013microphonefilter_1);
		}

		~CTIMP013MicrophoneFILTER_1()
		{
		}

		public byte FILTER_1_TYPE
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_TYPE; }
			// Values above 11 are clamped rather than rejected. For example, setting 200 stores 11
			// and raises PropertyChanged("FILTER_1_TYPE").
			set
			{
				byte ResultValue = value;
				if (ResultValue > 11)
				{
		        		ResultValue = 11;
				}
				if (ResultValue < 0)
				{
		        		ResultValue = 0;
				}

				if (IsValidFILTER_1_TYPE(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.FILTER_1_TYPE = ResultValue;
					OnPropertyChanged("FILTER_1_TYPE");
				}
			}
		}

		public string FILTER_1_FCY
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_FCY; }
			// The value is stored only if IsValidFILTER_1_FCY accepts it. A null or a string
			// longer than 10 characters is dropped without error, leaving the old value and
			// raising no event.
			set
			{
				string ResultValue = value;

				if (IsValidFILTER_1_FCY(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.FILTER_1_FCY = ResultValue;
					OnPropertyChanged("FILTER_1_FCY");
				}
			}
		}

		public string FILTER_1_GAIN
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_GAIN; }
			// Same pattern as FILTER_1_FCY, with a 7-character limit that matches the 7 characters
			// GetEPACommandPayload pads this field to.
			set
			{
				string ResultValue = value;

				if (IsValidFILTER_1_GAIN(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = ResultValue;
					OnPropertyChanged("FILTER_1_GAIN");
				}
			}
		}

		public string FILTER_1_SLOPE
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE; }
			// Same pattern with a 7-character limit, matching its 7-character slot in the command
			// payload.
			set
			{
				string ResultValue = value;

				if (IsValidFILTER_1_SLOPE(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE = ResultValue;
					OnPropertyChanged("FILTER_1_SLOPE");
				}
			}
		}

		public string FILTER_1_SFT
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_SFT; }
			// Same pattern with a 3-character limit, matching its 3-character slot in the command
			// payload.
			set
			{
				string ResultValue = value;

				if (IsValidFILTER_1_SFT(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.FILTER_1_SFT = ResultValue;
					OnPropertyChanged("FILTER_1_SFT");
				}
			}
		}

		public string FILTER_1_BW
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_BW; }
			// Same pattern with a 7-character limit, matching its 7-character slot in the command
			// payload.
			set
			{
				string ResultValue = value;

				if (IsValidFILTER_1_BW(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.FILTER_1_BW = ResultValue;
					OnPropertyChanged("FILTER_1_BW");
				}
			}
		}

		public byte FILTER_1_ENABLE
		{
			get { return _TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE; }
			// Values above 2 are clamped to 2. For example, 9 is stored as 2.
			set
			{
				byte ResultValue = value;
				if (ResultValue > 2)
				{
		        		ResultValue = 2;
				}
				if (ResultValue < 0)
				{
		        		ResultValue = 0;
				}

				if (IsValidFILTER_1_ENABLE(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE = ResultValue;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP013MicrophoneFILTER_1.ID; }
			set
			{
				// Values above 4294967040 are clamped to it. For example, 4294967295 is stored as
				// 4294967040.
				uint ResultValue = value;
				if (ResultValue > 4294967040)
				{
		        		ResultValue = 4294967040;
				}
				if (ResultValue < 0)
				{
		        		ResultValue = 0;
				}

				if (IsValidID(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.ID = ResultValue;
					OnPropertyChanged("ID");
				}
			}
			}
		public string RmrLabel
		{
			get { return _TIMP013MicrophoneFILTER_1.RmrLabel; }
			set
			{
				// Accepts any non-null string of up to 255 characters. None of the EPA methods in
				// this class write the label.
				string ResultValue = value;

				if (IsValidRmrLabel(ResultValue) == true)
				{
					_TIMP013MicrophoneFILTER_1.RmrLabel = ResultValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

			// Parameter Property Access
			public static uint FILTER_1_TYPE_ParameterNumber
			{
				// The parameter number matches the second index written per line in
				// GetEPAConfigString and the case label in GetEPAMacroString, so 1 selects
				// FILTER_1_TYPE.
				get { return 1; }
			}

			public static uint FILTER_1_TYPE_MaxParameterSize
			{
				// Passed as the width for FILTER_1_TYPE to both C1Packet conversions and counted
				// in GetEPAPayloadLength.
				get { return 3; }
			}

			public static uint FILTER_1_TYPE_PropertyID
			{
				get { return 30; }
			}

			// Parameter Property Access
			public static uint FILTER_1_FCY_ParameterNumber
			{
				get { return 2; }
			}

			public static uint FILTER_1_FCY_MaxParameterSize
			{
				// GetEPACommandPayload and SetEPACommandPayload use a literal 10 rather than this
				// property. Changing the width means changing all three places and the setter
				// limit together.
				get { return 10; }
			}

			public static uint FILTER_1_FCY_PropertyID
			{
				get { return 31; }
			}

			// Parameter Property Access
			public static uint FILTER_1_GAIN_ParameterNumber
			{
				get { return 3; }
			}

			public static uint FILTER_1_GAIN_MaxParameterSize
			{
				// Also written as a literal 7 in both payload methods and in the setter check, so
				// these must change together.
				get { return 7; }
			}

			public static uint FILTER_1_GAIN_PropertyID
			{
				get { return 32; }
			}

			// Parameter Property Access
			public static uint FILTER_1_SLOPE_ParameterNumber
			{
				get { return 4; }
			}

			public static uint FILTER_1_SLOPE_MaxParameterSize
			{
				// Also written as a literal 7 in both payload methods and in the setter check.
				get { return 7; }
			}

			public static uint FILTER_1_SLOPE_PropertyID
			{
				get { return 33; }
			}

			// Parameter Property Access
			public static uint FILTER_1_SFT_ParameterNumber
			{
				get { return 5; }
			}

			public static uint FILTER_1_SFT_MaxParameterSize
			{
				// Also written as a literal 3 in both payload methods and in the setter check.
				get { return 3; }
			}

			public static uint FILTER_1_SFT_PropertyID
			{
				get { return 34; }
			}

			// Parameter Property Access
			public static uint FILTER_1_BW_ParameterNumber
			{
				get { return 6; }
			}

			public static uint FILTER_1_BW_MaxParameterSize
			{
				// Also written as a literal 7 in both payload methods and in the setter check.
				get { return 7; }
			}

			public static uint FILTER_1_BW_PropertyID
			{
				get { return 35; }
			}

			// Parameter Property Access
			public static uint FILTER_1_ENABLE_ParameterNumber
			{
				get { return 7; }
			}

			public static uint FILTER_1_ENABLE_MaxParameterSize
			{
				// Passed as the width for FILTER_1_ENABLE to both C1Packet conversions and counted
				// in GetEPAPayloadLength.
				get { return 6; }
			}

			public static uint FILTER_1_ENABLE_PropertyID
			{
				get { return 36; }
			}

			// Parameter Property Access
			public static uint ID_ParameterNumber
			{
				get { return 0; }
			}

			public static uint ID_MaxParameterSize
			{
				// Zero, so ID adds nothing to the payload length. ID is not part of the command
				// payload and travels in the config prefix instead.
				get { return 0; }
			}

			public static uint ID_PropertyID
			{
				get { return 1041; }
			}

			// Parameter Property Access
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

		/// <summary>
		/// Every default goes through its setter, so subscribers attached at the time receive one
		/// PropertyChanged per field. Because this method is virtual and is called from the
		/// constructor, an override runs before a derived class's constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
         	FILTER_1_TYPE = 0;

         	FILTER_1_FCY = "";

         	FILTER_1_GAIN = "";

         	FILTER_1_SLOPE = "";

         	FILTER_1_SFT = "";

         	FILTER_1_BW = "";

         	FILTER_1_ENABLE = 0;


         	ID = 0;

         	RmrLabel = "";

		}

		/// <summary>
		/// Copies field by field through the setters in struct order. A null source throws at the
		/// first read.
		/// </summary>
		public void SetValues(CTIMP013MicrophoneFILTER_1 timp013microphonefilter_1)
		{
         	FILTER_1_TYPE = timp013microphonefilter_1.FILTER_1_TYPE;

         	FILTER_1_FCY = timp013microphonefilter_1.FILTER_1_FCY;

         	FILTER_1_GAIN = timp013microphonefilter_1.FILTER_1_GAIN;

         	FILTER_1_SLOPE = timp013microphonefilter_1.FILTER_1_SLOPE;

         	FILTER_1_SFT = timp013microphonefilter_1.FILTER_1_SFT;

         	FILTER_1_BW = timp013microphonefilter_1.FILTER_1_BW;

         	FILTER_1_ENABLE = timp013microphonefilter_1.FILTER_1_ENABLE;


         	ID = timp013microphonefilter_1.ID;

         	RmrLabel = timp013microphonefilter_1.RmrLabel;

		}

		/// <summary>
		/// Returns false for null or any other type, because the `is` test fails first. Strings are
		/// compared with ==, which is an ordinal, case-sensitive value comparison.
		/// </summary>
		public override bool Equals(object other)
        	{
			return ((other is CTIMP013MicrophoneFILTER_1) &&
				(this._TIMP013MicrophoneFILTER_1.FILTER_1_TYPE == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_TYPE) &&
				(this._TIMP013MicrophoneFILTER_1.FILTER_1_FCY == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_FCY) &&
				(this._TIMP013MicrophoneFILTER_1.FILTER_1_GAIN == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_GAIN) &&
				(this._TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE) &&
				(this._TIMP013MicrophoneFILTER_1.FILTER_1_SFT == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_SFT) &&
				(this._TIMP013MicrophoneFILTER_1.FILTER_1_BW == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_BW) &&
				(this._TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE) &&

				(this._TIMP013MicrophoneFILTER_1.ID == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.ID) &&
				(this._TIMP013MicrophoneFILTER_1.RmrLabel == ((CTIMP013MicrophoneFILTER_1)other)._TIMP013MicrophoneFILTER_1.RmrLabel));
        	}

		//Override of Getting Hash method for this class type
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidFILTER_1_TYPE(_TIMP013MicrophoneFILTER_1.FILTER_1_TYPE) ||
			IsValidFILTER_1_FCY(_TIMP013MicrophoneFILTER_1.FILTER_1_FCY) ||
			IsValidFILTER_1_GAIN(_TIMP013MicrophoneFILTER_1.FILTER_1_GAIN) ||
			IsValidFILTER_1_SLOPE(_TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE) ||
			IsValidFILTER_1_SFT(_TIMP013MicrophoneFILTER_1.FILTER_1_SFT) ||
			IsValidFILTER_1_BW(_TIMP013MicrophoneFILTER_1.FILTER_1_BW) ||
			IsValidFILTER_1_ENABLE(_TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE) ||

			IsValidID(_TIMP013MicrophoneFILTER_1.ID) ||
			IsValidRmrLabel(_TIMP013MicrophoneFILTER_1.RmrLabel) ||
			false;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "7,<ID>,". For example, ID 42 gives "7,42,", and with
			// FILTER_1_TYPE 3 the first appended line becomes "7,42,7,1,3\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
		    GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines in parameter order 1 to 7, each as prefix, sub-block
		/// 7, parameter number, then value. ID and RmrLabel are not written. A null configString is
		/// treated as empty by the concatenation.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
      		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, FILTER_1_TYPE);
      		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, FILTER_1_FCY);
      		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)3, FILTER_1_GAIN);
      		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)4, FILTER_1_SLOPE);
      		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)5, FILTER_1_SFT);
      		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)6, FILTER_1_BW);
      		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)7, FILTER_1_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending. Unlike the prefix built above, the
			// result "7,<ID>" has no trailing comma.
			configString = string.Format("{0},{1}", (ushort)7, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
		    // Only sub-block 7 is handled. Any other subBlockNumber, or a parameterNumber outside
		    // 1 to 7, leaves macrostring unchanged.
		    if (subBlockNumber == 7)
   			{
        			switch (parameterNumber)
        			{
                case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
                    break;
                case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_FCY);
                    break;
                case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_GAIN);
                    break;
                case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_SLOPE);
                    break;
                case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_SFT);
                    break;
                case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_BW);
                    break;
                case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
                    break;
				default:
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the maximum sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength
			// becomes "43".
			uint payload_length = 0;

			payload_length = payload_length + FILTER_1_TYPE_MaxParameterSize;
			payload_length = payload_length + FILTER_1_FCY_MaxParameterSize;
			payload_length = payload_length + FILTER_1_GAIN_MaxParameterSize;
			payload_length = payload_length + FILTER_1_SLOPE_MaxParameterSize;
			payload_length = payload_length + FILTER_1_SFT_MaxParameterSize;
			payload_length = payload_length + FILTER_1_BW_MaxParameterSize;
			payload_length = payload_length + FILTER_1_ENABLE_MaxParameterSize;

			payload_length = payload_length + ID_MaxParameterSize;

			payloadLength = string.Format("{0}",payload_length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
            // The numbers go through C1Packet with their width and current digit count; for
            // example, TYPE 5 passes width 3 and length 1. The text fields are padded with '\0' to
            // 10, 7, 7, 3 and 7 characters. The setters cap their lengths, so each field fills
            // exactly its slot, 34 characters in total.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
            payload = payload + FILTER_1_FCY.PadRight(10, '\0');
            payload = payload + FILTER_1_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_1_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_1_SFT.PadRight(3, '\0');
            payload = payload + FILTER_1_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the same order and widths that GetEPACommandPayload writes them.
		/// Substring throws ArgumentOutOfRangeException if the payload is too short. Each text slot
		/// has '\0' trimmed from both ends before going through its setter.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
            // payloadIndex is passed by ref, and the Substring on the next line starts wherever
            // the call leaves it. A number too large for a byte makes Convert.ToByte throw, while
            // one that fits but exceeds 11 is clamped by the setter.
            FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_TYPE_MaxParameterSize));
            FILTER_1_FCY = payload.Substring(payloadIndex, 10).Trim('\0');
            payloadIndex = payloadIndex + 10;
            FILTER_1_GAIN = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex = payloadIndex + 7;
            FILTER_1_SLOPE = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex = payloadIndex + 7;
            FILTER_1_SFT = payload.Substring(payloadIndex, 3).Trim('\0');
            payloadIndex = payloadIndex + 3;
            FILTER_1_BW = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex = payloadIndex + 7;
            // Same conversion as FILTER_1_TYPE. A parsed 9 fits in a byte but is stored as 2 by
            // the setter.
            FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// For a byte this returns true for 0 through 11 and false otherwise.
		/// </summary>
		protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
		{
			bool valid = true;

			if ((filter_1_type < 0) || (filter_1_type > 11))
			{
				valid = false;
			}
			else if (((filter_1_type % 1) != 0) && (filter_1_type != 11))
			{
				valid = false;
			}
        	return valid;
		}
		/// <summary>
		/// Null is rejected. Any length from 0 to 10, including the empty default, is accepted.
		/// </summary>
		protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
		{
			bool valid = true;

			if ((filter_1_fcy == null) || (filter_1_fcy.Length < 0) || (filter_1_fcy.Length > 10))
			{
				valid = false;
			}
        	return valid;
		}
		protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
		{
			bool valid = true;

			if ((filter_1_gain == null) || (filter_1_gain.Length < 0) || (filter_1_gain.Length > 7))
			{
				valid = false;
			}
        	return valid;
		}
		protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
		{
			bool valid = true;

			if ((filter_1_slope == null) || (filter_1_slope.Length < 0) || (filter_1_slope.Length > 7))
			{
				valid = false;
			}
        	return valid;
		}
		protected bool IsValidFILTER_1_SFT(string filter_1_sft)
		{
			bool valid = true;

			if ((filter_1_sft == null) || (filter_1_sft.Length < 0) || (filter_1_sft.Length > 3))
			{
				valid = false;
			}
        	return valid;
		}
		protected bool IsValidFILTER_1_BW(string filter_1_bw)
		{
			bool valid = true;

			if ((filter_1_bw == null) || (filter_1_bw.Length < 0) || (filter_1_bw.Length > 7))
			{
				valid = false;
			}
        	return valid;
		}
		/// <summary>
		/// For a byte this returns true for 0, 1 and 2 only.
		/// </summary>
		protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
		{
			bool valid = true;

			if ((filter_1_enable < 0) || (filter_1_enable > 2))
			{
				valid = false;
			}
			else if (((filter_1_enable % 1) != 0) && (filter_1_enable != 2))
			{
				valid = false;
			}
        	return valid;
		}
		/// <summary>
		/// Returns true for 0 through 4294967040, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			if ((id < 0) || (id > 4294967040))
			{
				valid = false;
			}
			else if (((id % 1) != 0) && (id != 4294967040))
			{
				valid = false;
			}
        	return valid;
		}
		/// <summary>
		/// Null is rejected. The empty default and strings up to 255 characters are accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			}
        	return valid;
		}

            public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when at least one handler is attached and _SendNotification is
		/// true. Setters call this only after a value is accepted.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	};
}
