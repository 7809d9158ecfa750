using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// This class, CTIMP014ProcessingFILTER_12, contains accessor methods for getting and setting the values
	/// for the FILTER(short version) attributes shown below.
	///
	/// FILTER_12_TYPE
	/// FILTER_12_FCY
	/// FILTER_12_GAIN
	/// FILTER_12_SLOPE
	/// FILTER_12_SFT
	/// FILTER_12_BW
	/// FILTER_12_ENABLE
	///
	/// </summary>
	public class CTIMP014ProcessingFILTER_12: INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP014ProcessingFILTER_12
		{
			// FILTER_12_TYPE ---------------
			//
			//  Parameter Number: 1
			//      Max Byte Size: 3
			//        Property ID: 197
			//      Default Value: 0
			//  Additional Values:
			//      USHORT Size:  2
			//      USHORT Name:  F_0_5
			//              Size: 3
			//             Value: 0
			//      USHORT Name:  F_1
			//              Size: 3
			//             Value: 1
			//      USHORT Name:  F_1_5
			//              Size: 3
			//             Value: 2
			//      USHORT Name:  F_2
			//              Size: 3
			//             Value: 3
			//      USHORT Name:  F_3
			//              Size: 3
			//             Value: 4
			//      USHORT Name:  F_4
			//              Size: 3
			//             Value: 5
			//      USHORT Name:  F_6
			//              Size: 3
			//             Value: 6
			//      USHORT Name:  F_8
			//              Size: 3
			//             Value: 7
			//      USHORT Name:  F_12
			//              Size: 3
			//             Value: 8
			//      USHORT Name:  F_LPSHV
			//              Size: 3
			//             Value: 9
			//      USHORT Name:  F_LPSLV
			//              Size: 3
			//             Value: 10
			//      USHORT Name:  DISABLED
			//              Size: 3
			//             Value: 11
			//
			public byte FILTER_12_TYPE;

			// FILTER_12_FCY ---------------
			//
			//  Parameter Number: 2
			//      Max Byte Size: 10
			//        Property ID: 198
			//      Default Value: (empty)
			public string FILTER_12_FCY;

			// FILTER_12_GAIN ---------------
			//
			//  Parameter Number: 3
			//      Max Byte Size: 7
			//        Property ID: 199
			//      Default Value: (empty)
			public string FILTER_12_GAIN;

			// FILTER_12_SLOPE ---------------
			//
			//  Parameter Number: 4
			//      Max Byte Size: 7
			//        Property ID: 200
			//      Default Value: (empty)
			public string FILTER_12_SLOPE;

			// FILTER_12_SFT ---------------
			//
			//  Parameter Number: 5
			//      Max Byte Size: 3
			//        Property ID: 201
			//      Default Value: (empty)
			public string FILTER_12_SFT;

			// FILTER_12_BW ---------------
			//
			//  Parameter Number: 6
			//      Max Byte Size: 7
			//        Property ID: 202
			//      Default Value: (empty)
			public string FILTER_12_BW;

			// FILTER_12_ENABLE ---------------
			//
			//  Parameter Number: 7
			//      Max Byte Size: 6
			//        Property ID: 203
			//      Default Value: 0
			//  Additional Values:
			//      USHORT Size:  1
			//      USHORT Name:  DISABLED
			//              Size: 6
			//             Value: 0
			//      USHORT Name:  ENABLED
			//              Size: 6
			//             Value: 1
			//      USHORT Name:  EQ
			//              Size: 6
			//             Value: 2
			//
			public byte FILTER_12_ENABLE;

			// ID ---------------
			//
			//  Parameter Number: 0
			//      Max Byte Size: 0
			//        Property ID: 1041
			//      Default Value: 0
			public uint ID;

			// RmrLabel ---------------
			//
			//  Parameter Number: 0
			//      Max Byte Size: 0
			//        Property ID: 65538
			//      Default Value: (empty)
			public string RmrLabel;

		};

		/// <summary>
		/// Held as a struct field rather than a property so assignments such as
		/// _TIMP014ProcessingFILTER_12.FILTER_12_TYPE = x change it in place. Through a property,
		/// assigning a member of the returned copy would not compile.
		/// </summary>
		private STIMP014ProcessingFILTER_12 _TIMP014ProcessingFILTER_12;


		////////////
		//
		//  Constructors
		//
		////////////

		public CTIMP014ProcessingFILTER_12()
		{
			// Default Values
			_TIMP014ProcessingFILTER_12.FILTER_12_FCY = String.Empty;
			// The string fields start as empty before SetDefaultValues runs, so no getter ever
			// returns null. SetDefaultValues is virtual, so an override runs here before any
			// derived constructor body.
			_TIMP014ProcessingFILTER_12.FILTER_12_GAIN = String.Empty;
			_TIMP014ProcessingFILTER_12.FILTER_12_SLOPE = String.Empty;
			_TIMP014ProcessingFILTER_12.FILTER_12_SFT = String.Empty;
			_TIMP014ProcessingFILTER_12.FILTER_12_BW = String.Empty;
			_TIMP014ProcessingFILTER_12.RmrLabel = String.Empty;
			SetDefaultValues();
		}
		public CTIMP014ProcessingFILTER_12(CTIMP014ProcessingFILTER_12 timp014processingfilter_12): this()
		{
			// this() has already applied defaults, so only the source's values are copied on top.
			// A null source throws when SetValues reads its first property.
			SetValues(timp014processingfilter_12);
		}

		~CTIMP014ProcessingFILTER_12()
		{

		}

		////////////
		//
		//  Accessors and Mutators
		//
		////////////

		// FILTER_12_TYPE ---------------
		//
		//  Parameter Number: 1
		//      Max Byte Size: 3
		//        Property ID: 197
		//      Default Value: 0
		//  Additional Values:
		//      USHORT Size:  2
		//      USHORT Name:  F_0_5
		//              Size: 3
		//             Value: 0
		//      USHORT Name:  F_1
		//              Size: 3
		//             Value: 1
		//      USHORT Name:  F_1_5
		//              Size: 3
		//             Value: 2
		//      USHORT Name:  F_2
		//              Size: 3
		//             Value: 3
		//      USHORT Name:  F_3
		//              Size: 3
		//             Value: 4
		//      USHORT Name:  F_4
		//              Size: 3
		//             Value: 5
		//      USHORT Name:  F_6
		//              Size: 3
		//             Value: 6
		//      USHORT Name:  F_8
		//              Size: 3
		//             Value: 7
		//      USHORT Name:  F_12
		//              Size: 3
		//             Value: 8
		//      USHORT Name:  F_LPSHV
		//              Size: 3
		//             Value: 9
		//      USHORT Name:  F_LPSLV
		//              Size: 3
		//             Value: 10
		//      USHORT Name:  DISABLED
		//              Size: 3
		//             Value: 11
		//
		public byte FILTER_12_TYPE
		{
			get { return _TIMP014ProcessingFILTER_12.FILTER_12_TYPE; }
			set
			{
				// Out-of-range bytes are clamped, not rejected. For example, 200 is stored as 11
				// (DISABLED), so the validity check after the clamp always passes.
				byte filter_12_type = value;
				if( filter_12_type > 11 )
				{
					filter_12_type = 11;
				}
				if( filter_12_type < 0 )
				{
					filter_12_type = 0;
				}
				if( IsValidFILTER_12_TYPE(filter_12_type) )
				{
					_TIMP014ProcessingFILTER_12.FILTER_12_TYPE = filter_12_type;
					OnPropertyChanged("FILTER_12_TYPE");
				}
			}
		}
		// FILTER_12_FCY ---------------
		//
		//  Parameter Number: 2
		//      Max Byte Size: 10
		//        Property ID: 198
		//      Default Value: (empty)
		public string FILTER_12_FCY
		{
			get { return _TIMP014ProcessingFILTER_12.FILTER_12_FCY; }
			set
			{
				string filter_12_fcy = value;
				// A null value, or one longer than 10 characters, is dropped silently. The old
				// value stays and no notification is raised. An empty string is accepted.
				if( IsValidFILTER_12_FCY(filter_12_fcy) )
				{
					_TIMP014ProcessingFILTER_12.FILTER_12_FCY = filter_12_fcy;
					OnPropertyChanged("FILTER_12_FCY");
				}
			}
		}

		// FILTER_12_GAIN ---------------
		//
		//  Parameter Number: 3
		//      Max Byte Size: 7
		//        Property ID: 199
		//      Default Value: (empty)
		public string FILTER_12_GAIN
		{
			get { return _TIMP014ProcessingFILTER_12.FILTER_12_GAIN; }
			set
			{
				string filter_12_gain = value;
				if( IsValidFILTER_12_GAIN(filter_12_gain) )
				{
					_TIMP014ProcessingFILTER_12.FILTER_12_GAIN = filter_12_gain;
					OnPropertyChanged("FILTER_12_GAIN");
				}
			}
		}

		// FILTER_12_SLOPE ---------------
		//
		//  Parameter Number: 4
		//      Max Byte Size: 7
		//        Property ID: 200
		//      Default Value: (empty)
		public string FILTER_12_SLOPE
		{
			get { return _TIMP014ProcessingFILTER_12.FILTER_12_SLOPE; }
			set
			{
				string filter_12_slope = value;
				if( IsValidFILTER_12_SLOPE(filter_12_slope) )
				{
					_TIMP014ProcessingFILTER_12.FILTER_12_SLOPE = filter_12_slope;
					OnPropertyChanged("FILTER_12_SLOPE");
				}
			}
		}

		// FILTER_12_SFT ---------------
		//
		//  Parameter Number: 5
		//      Max Byte Size: 3
		//        Property ID: 201
		//      Default Value: (empty)
		public string FILTER_12_SFT
		{
			get { return _TIMP014ProcessingFILTER_12.FILTER_12_SFT; }
			set
			{
				string filter_12_sft = value;
				if( IsValidFILTER_12_SFT(filter_12_sft) )
				{
					_TIMP014ProcessingFILTER_12.FILTER_12_SFT = filter_12_sft;
					OnPropertyChanged("FILTER_12_SFT");
				}
			}
		}

		// FILTER_12_BW ---------------
		//
		//  Parameter Number: 6
		//      Max Byte Size: 7
		//        Property ID: 202
		//      Default Value: (empty)
		public string FILTER_12_BW
		{
			get { return _TIMP014ProcessingFILTER_12.FILTER_12_BW; }
			set
			{
				string filter_12_bw = value;
				if( IsValidFILTER_12_BW(filter_12_bw) )
				{
					_TIMP014ProcessingFILTER_12.FILTER_12_BW = filter_12_bw;
					OnPropertyChanged("FILTER_12_BW");
				}
			}
		}

		// FILTER_12_ENABLE ---------------
		//
		//  Parameter Number: 7
		//      Max Byte Size: 6
		//        Property ID: 203
		//      Default Value: 0
		//  Additional Values:
		//      USHORT Size:  1
		//      USHORT Name:  DISABLED
		//              Size: 6
		//             Value: 0
		//      USHORT Name:  ENABLED
		//              Size: 6
		//             Value: 1
		//      USHORT Name:  EQ
		//              Size: 6
		//             Value: 2
		//
		public byte FILTER_12_ENABLE
		{
			get { return _TIMP014ProcessingFILTER_12.FILTER_12_ENABLE; }
			set
			{
				byte filter_12_enable = value;
				// Values above 2 are clamped to 2, so 5 is stored as EQ.
				if( filter_12_enable > 2 )
				{
					filter_12_enable = 2;
				}
				if( filter_12_enable < 0 )
				{
					filter_12_enable = 0;
				}
				if( IsValidFILTER_12_ENABLE(filter_12_enable) )
				{
					_TIMP014ProcessingFILTER_12.FILTER_12_ENABLE = filter_12_enable;
					OnPropertyChanged("FILTER_12_ENABLE");
				}
			}
		}

		// ID ---------------
		//
		//  Parameter Number: 0
		//      Max Byte Size: 0
		//        Property ID: 1041
		//      Default Value: 0
		public uint ID
		{
			get { return _TIMP014ProcessingFILTER_12.ID; }
			set
			{
				uint id = value;
				// Values above 4294967040 are clamped to that limit rather than rejected.
				if( id > 4294967040 )
				{
					id = 4294967040;
				}
				if( id < 0 )
				{
					id = 0;
				}
				if( IsValidID(id) )
				{
					_TIMP014ProcessingFILTER_12.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}

		// RmrLabel ---------------
		//
		//  Parameter Number: 0
		//      Max Byte Size: 0
		//        Property ID: 65538
		//      Default Value: (empty)
		public string RmrLabel
		{
			get { return _TIMP014ProcessingFILTER_12.RmrLabel; }
			set
			{
				string rmrlabel = value;
				// RmrLabel allows up to 255 characters. It is not part of the config lines, the
				// macro string or the command payload.
				if( IsValidRmrLabel(rmrlabel) )
				{
					_TIMP014ProcessingFILTER_12.RmrLabel = rmrlabel;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// These sizes set the fixed-width payload layout. Changing one MaxParameterSize shifts
		/// every later offset in SetEPACommandPayload and changes the total in
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint FILTER_12_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		public static uint FILTER_12_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint FILTER_12_TYPE_PropertyID
		{
			get { return 197; }
		}

		public static uint FILTER_12_FCY_ParameterNumber
		{
			get { return 2; }
		}

		public static uint FILTER_12_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static uint FILTER_12_FCY_PropertyID
		{
			get { return 198; }
		}

		public static uint FILTER_12_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static uint FILTER_12_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint FILTER_12_GAIN_PropertyID
		{
			get { return 199; }
		}

		public static uint FILTER_12_SLOPE_ParameterNumber
		{
			get { return 4; }
		}

		public static uint FILTER_12_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint FILTER_12_SLOPE_PropertyID
		{
			get { return 200; }
		}

		public static uint FILTER_12_SFT_ParameterNumber
		{
			get { return 5; }
		}

		public static uint FILTER_12_SFT_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint FILTER_12_SFT_PropertyID
		{
			get { return 201; }
		}

		public static uint FILTER_12_BW_ParameterNumber
		{
			get { return 6; }
		}

		public static uint FILTER_12_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint FILTER_12_BW_PropertyID
		{
			get { return 202; }
		}

		public static uint FILTER_12_ENABLE_ParameterNumber
		{
			get { return 7; }
		}

		public static uint FILTER_12_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint FILTER_12_ENABLE_PropertyID
		{
			get { return 203; }
		}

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

		////////////
		//
		//  Methods
		//
		////////////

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
		/// Each value goes through its setter, so PropertyChanged fires once per property, nine
		/// times, even when a value is unchanged.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_12 timp014processingfilter_12)
		{
			FILTER_12_TYPE = timp014processingfilter_12.FILTER_12_TYPE;
			FILTER_12_FCY = timp014processingfilter_12.FILTER_12_FCY;
			FILTER_12_GAIN = timp014processingfilter_12.FILTER_12_GAIN;
			FILTER_12_SLOPE = timp014processingfilter_12.FILTER_12_SLOPE;
			FILTER_12_SFT = timp014processingfilter_12.FILTER_12_SFT;
			FILTER_12_BW = timp014processingfilter_12.FILTER_12_BW;
			FILTER_12_ENABLE = timp014processingfilter_12.FILTER_12_ENABLE;
			ID = timp014processingfilter_12.ID;
			RmrLabel = timp014processingfilter_12.RmrLabel;
		}

		/// <summary>
		/// All nine backing fields must match, including ID and RmrLabel. Strings are compared by
		/// value with ==.
		/// </summary>
		public override bool Equals(object other)
		{
			if( other is CTIMP014ProcessingFILTER_12 &&
					(_TIMP014ProcessingFILTER_12.FILTER_12_TYPE == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_TYPE) &&
					(_TIMP014ProcessingFILTER_12.FILTER_12_FCY == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_FCY) &&
					(_TIMP014ProcessingFILTER_12.FILTER_12_GAIN == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_GAIN) &&
					(_TIMP014ProcessingFILTER_12.FILTER_12_SLOPE == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_SLOPE) &&
					(_TIMP014ProcessingFILTER_12.FILTER_12_SFT == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_SFT) &&
					(_TIMP014ProcessingFILTER_12.FILTER_12_BW == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_BW) &&
					(_TIMP014ProcessingFILTER_12.FILTER_12_ENABLE == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.FILTER_12_ENABLE) &&
					(_TIMP014ProcessingFILTER_12.ID == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.ID) &&
					(_TIMP014ProcessingFILTER_12.RmrLabel == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.RmrLabel) )
			{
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
			if ( IsValidFILTER_12_TYPE(_TIMP014ProcessingFILTER_12.FILTER_12_TYPE) ||
					IsValidFILTER_12_FCY(_TIMP014ProcessingFILTER_12.FILTER_12_FCY) ||
					IsValidFILTER_12_GAIN(_TIMP014ProcessingFILTER_12.FILTER_12_GAIN) ||
					IsValidFILTER_12_SLOPE(_TIMP014ProcessingFILTER_12.FILTER_12_SLOPE) ||
					IsValidFILTER_12_SFT(_TIMP014ProcessingFILTER_12.FILTER_12_SFT) ||
					IsValidFILTER_12_BW(_TIMP014ProcessingFILTER_12.FILTER_12_BW) ||
					IsValidFILTER_12_ENABLE(_TIMP014ProcessingFILTER_12.FILTER_12_ENABLE) ||
					IsValidID(_TIMP014ProcessingFILTER_12.ID) ||
					IsValidRmrLabel(_TIMP014ProcessingFILTER_12.RmrLabel))
			{
				return true;
			}
			return false;
		}

		// Returns the entire configuration string, for the configuration, minus the header.
		// You must use the overloaded command to get the payload attached to it.
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			// The prefix is sub-block 15 followed by this instance's ID. With ID 4 and
			// FILTER_12_TYPE 3, the first line is "15,4,15,1,3\r\n".
			configBeginning = string.Format("{0},{1},", 15, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Lines are appended to configString, not assigned, so the caller must clear or start
			// it. ID and RmrLabel are not emitted as parameter lines, and the parameter numbers
			// 1-7 match the *_ParameterNumber values.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 1,FILTER_12_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 2,FILTER_12_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 3,FILTER_12_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 4,FILTER_12_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 5,FILTER_12_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 6,FILTER_12_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 7,FILTER_12_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config string methods, this overwrites configString. With ID 4 it becomes
			// "15,4".
			configString = String.Format("{0},{1}", 15, ID);
		}

		// Returns the config string (such as from a macro) based off the subBlockNumber and parameterNumber.
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 15 with parameter 1-7 writes macrostring. Any other combination
			// leaves the caller's value unchanged. For example, prefix "P" with parameter 3 and
			// gain "-3.0" gives "P,-3.0".
			if (subBlockNumber == 15)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_TYPE);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_FCY);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_GAIN);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_SLOPE);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_SFT);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_BW);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_ENABLE);
						break;
				}
			}
			return;
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint configLength;

			// 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the string "43". RmrLabel is not
			// counted.
			configLength = FILTER_12_TYPE_MaxParameterSize +
						FILTER_12_FCY_MaxParameterSize +
						FILTER_12_GAIN_MaxParameterSize +
						FILTER_12_SLOPE_MaxParameterSize +
						FILTER_12_SFT_MaxParameterSize +
						FILTER_12_BW_MaxParameterSize +
						FILTER_12_ENABLE_MaxParameterSize +
						ID_MaxParameterSize;
			payloadLength = String.Format("{0}", configLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The last argument is the decimal digit count of the value, for example 2 for a TYPE
			// of 11.
			payload += C1Packet.ConvertNumberToString(FILTER_12_TYPE, FILTER_12_TYPE_MaxParameterSize, FILTER_12_TYPE.ToString().Length);
			// String fields are padded with NUL to their max sizes, the fixed offsets read by
			// SetEPACommandPayload.
			payload += FILTER_12_FCY.PadRight((int)FILTER_12_FCY_MaxParameterSize, '\0');
			payload += FILTER_12_GAIN.PadRight((int)FILTER_12_GAIN_MaxParameterSize, '\0');
			payload += FILTER_12_SLOPE.PadRight((int)FILTER_12_SLOPE_MaxParameterSize, '\0');
			payload += FILTER_12_SFT.PadRight((int)FILTER_12_SFT_MaxParameterSize, '\0');
			payload += FILTER_12_BW.PadRight((int)FILTER_12_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_12_ENABLE, FILTER_12_ENABLE_MaxParameterSize, FILTER_12_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// The payload is read as fixed-width slots in parameter order. If TYPE takes its 3
			// characters, FCY is at 3-12, GAIN 13-19, SLOPE 20-26, SFT 27-29, BW 30-36 and ENABLE
			// from 37.
			int position = 0;
			// Convert.ToByte throws OverflowException above 255. A decoded value from 12 to 255 is
			// then clamped to 11 by the setter.
			FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_12_TYPE_MaxParameterSize));
			// Trim('\0') removes NUL padding so a short value comes back at its own length. A
			// payload too short for this slot makes Substring throw ArgumentOutOfRangeException.
			// Earlier fields stay assigned and later ones keep their old values.
			FILTER_12_FCY = payload.Substring(position, (int)FILTER_12_FCY_MaxParameterSize).Trim('\0');
			// Each string slot advances position by its full max size, whatever length remains
			// after trimming.
			position = position + (int)FILTER_12_FCY_MaxParameterSize;
			FILTER_12_GAIN = payload.Substring(position, (int)FILTER_12_GAIN_MaxParameterSize).Trim('\0');
			position = position + (int)FILTER_12_GAIN_MaxParameterSize;
			FILTER_12_SLOPE = payload.Substring(position, (int)FILTER_12_SLOPE_MaxParameterSize).Trim('\0');
			position = position + (int)FILTER_12_SLOPE_MaxParameterSize;
			FILTER_12_SFT = payload.Substring(position, (int)FILTER_12_SFT_MaxParameterSize).Trim('\0');
			position = position + (int)FILTER_12_SFT_MaxParameterSize;
			FILTER_12_BW = payload.Substring(position, (int)FILTER_12_BW_MaxParameterSize).Trim('\0');
			position = position + (int)FILTER_12_BW_MaxParameterSize;
			// This reads from the position left after the BW slot.
			FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_12_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Accepts 0 through 11, the F_0_5 to DISABLED range listed above.
		/// </summary>
		protected bool IsValidFILTER_12_TYPE(byte filter_12_type)
		{
			bool validFILTER_12_TYPE = true;

			if( filter_12_type < 0 || filter_12_type > 11 )
			{
				validFILTER_12_TYPE = false;
			}
			else if( filter_12_type % 1 != 0 && filter_12_type != 11 )
			{
				validFILTER_12_TYPE = false;
			}
			return validFILTER_12_TYPE;
		}

		protected bool IsValidFILTER_12_FCY(string filter_12_fcy)
		{
			bool validFILTER_12_FCY = true;

			// Only null or more than 10 characters fails. Content is not checked, so any text up
			// to that length is accepted.
			if (filter_12_fcy == null || filter_12_fcy.Length < 0 || filter_12_fcy.Length > 10)
			{
				validFILTER_12_FCY = false;
			}			return validFILTER_12_FCY;
		}

		protected bool IsValidFILTER_12_GAIN(string filter_12_gain)
		{
			bool validFILTER_12_GAIN = true;

			if (filter_12_gain == null || filter_12_gain.Length < 0 || filter_12_gain.Length > 7)
			{
				validFILTER_12_GAIN = false;
			}			return validFILTER_12_GAIN;
		}

		protected bool IsValidFILTER_12_SLOPE(string filter_12_slope)
		{
			bool validFILTER_12_SLOPE = true;

			if (filter_12_slope == null || filter_12_slope.Length < 0 || filter_12_slope.Length > 7)
			{
				validFILTER_12_SLOPE = false;
			}			return validFILTER_12_SLOPE;
		}

		protected bool IsValidFILTER_12_SFT(string filter_12_sft)
		{
			bool validFILTER_12_SFT = true;

			if (filter_12_sft == null || filter_12_sft.Length < 0 || filter_12_sft.Length > 3)
			{
				validFILTER_12_SFT = false;
			}			return validFILTER_12_SFT;
		}

		protected bool IsValidFILTER_12_BW(string filter_12_bw)
		{
			bool validFILTER_12_BW = true;

			if (filter_12_bw == null || filter_12_bw.Length < 0 || filter_12_bw.Length > 7)
			{
				validFILTER_12_BW = false;
			}			return validFILTER_12_BW;
		}

		/// <summary>
		/// Accepts 0 (DISABLED), 1 (ENABLED) and 2 (EQ).
		/// </summary>
		protected bool IsValidFILTER_12_ENABLE(byte filter_12_enable)
		{
			bool validFILTER_12_ENABLE = true;

			if( filter_12_enable < 0 || filter_12_enable > 2 )
			{
				validFILTER_12_ENABLE = false;
			}
			else if( filter_12_enable % 1 != 0 && filter_12_enable != 2 )
			{
				validFILTER_12_ENABLE = false;
			}
			return validFILTER_12_ENABLE;
		}

		protected bool IsValidID(uint id)
		{
			bool validID = true;

			if( id < 0 || id > 4294967040 )
			{
				validID = false;
			}
			else if( id % 1 != 0 && id != 4294967040 )
			{
				validID = false;
			}
			return validID;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool validRmrLabel = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				validRmrLabel = false;
			}			return validRmrLabel;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Listeners are told only when a handler is attached and _SendNotification is true.
			// Each setter raises this after storing, even when the new value equals the old one.
			if (( PropertyChanged != null ) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
#region IPropertyChanged Attributes

		private bool _SendNotification = true;

#endregion
	}
}
