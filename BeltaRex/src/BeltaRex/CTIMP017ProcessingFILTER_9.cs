/*
 * Holds one filter's settings (a type code, five text fields, an enable code, an ID and a label)
 * and moves them between property setters, change notifications and several comma-separated and
 * fixed-width text forms. Every write goes through a property setter: byte and ID values are first
 * clamped to their upper bound, then each value is checked by its IsValid method, stored in the
 * private struct only if it passes, and announced through PropertyChanged. SetDefaultValues,
 * SetValues and SetEPACommandPayload all write through those same setters, so they follow the same
 * checks and raise the same notifications. The static ParameterNumber and MaxParameterSize values
 * set the parameter order and field widths that the config, macro and payload methods use.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP017ProcessingFILTER_9: INotifyPropertyChanged
	{
/// \cond MONO_C_STRUCTURES
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFILTER_9 
		{
			/// <summary>
			/// Sequential layout with Pack = 1 keeps the fields in declaration order with no
			/// padding, so reordering or inserting fields changes the struct's layout.
			/// </summary>
			public byte FILTER_9_TYPE;
			public string FILTER_9_FCY;
			public string FILTER_9_GAIN;
			public string FILTER_9_SLOPE;
			public string FILTER_9_SFT;
			public string FILTER_9_BW;
			public byte FILTER_9_ENABLE;
			
			public uint ID;
			public string RmrLabel;
		};
/// \endcond

		private STIMP017ProcessingFILTER_9 _TIMP017ProcessingFILTER_9;
		/// <summary>
		/// OnPropertyChanged raises events only while this is true, and nothing shown here ever
		/// sets it to false.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// The string fields are set to empty before the virtual SetDefaultValues runs. This way
		/// they are not null even if a derived override leaves some of them unset.
		/// </summary>
		public CTIMP017ProcessingFILTER_9()
		{
			_TIMP017ProcessingFILTER_9.FILTER_9_FCY = string.Empty;
			_TIMP017ProcessingFILTER_9.FILTER_9_GAIN = string.Empty;
			_TIMP017ProcessingFILTER_9.FILTER_9_SLOPE = string.Empty;
			_TIMP017ProcessingFILTER_9.FILTER_9_SFT = string.Empty;
			_TIMP017ProcessingFILTER_9.FILTER_9_BW = string.Empty;
			_TIMP017ProcessingFILTER_9.RmrLabel = string.Empty;
		
			// This goes through the setters, so a PropertyChanged handler cannot be attached yet
			// and no event reaches anyone during construction.
			SetDefaultValues();
		}

		/// <summary>
		/// Builds the defaults first and then copies through the setters, so each copied value is
		/// checked again. A null argument throws NullReferenceException on its first property read.
		/// </summary>
		public CTIMP017ProcessingFILTER_9(CTIMP017ProcessingFILTER_9 timp017processingfilter_9): this()
		{
			SetValues(timp017processingfilter_9);
		}

		~CTIMP017ProcessingFILTER_9()
		{
		}

		public Byte FILTER_9_TYPE
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.FILTER_9_TYPE;
			}
			set
			{
				byte newValue = value;
				// The value is clamped before it is checked. For example, 15 becomes 11, which
				// passes IsValidFILTER_9_TYPE and is stored, so out-of-range input is capped
				// rather than rejected.
				if (newValue > 11)
				{
					newValue = 11;
				}
				else if (newValue < 0)
				{
					newValue = 0;
				}

				// If the check fails, the old value stays and no notification is raised.
				if (IsValidFILTER_9_TYPE(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.FILTER_9_TYPE = newValue;
					OnPropertyChanged("FILTER_9_TYPE");
				}
			}
		}
		public String FILTER_9_FCY
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.FILTER_9_FCY;
			}
			set
			{
				string newValue = value;

				// A null string, or one longer than its width (10 here), is dropped without any
				// error. The previous value stays and no event fires.
				if (IsValidFILTER_9_FCY(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.FILTER_9_FCY = newValue;
					OnPropertyChanged("FILTER_9_FCY");
				}
			}
		}
		public String FILTER_9_GAIN
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.FILTER_9_GAIN;
			}
			set
			{
				string newValue = value;

				if (IsValidFILTER_9_GAIN(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.FILTER_9_GAIN = newValue;
					OnPropertyChanged("FILTER_9_GAIN");
				}
			}
		}
		public String FILTER_9_SLOPE
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.FILTER_9_SLOPE;
			}
			set
			{
				string newValue = value;

				if (IsValidFILTER_9_SLOPE(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.FILTER_9_SLOPE = newValue;
					OnPropertyChanged("FILTER_9_SLOPE");
				}
			}
		}
		public String FILTER_9_SFT
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.FILTER_9_SFT;
			}
			set
			{
				string newValue = value;

				if (IsValidFILTER_9_SFT(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.FILTER_9_SFT = newValue;
					OnPropertyChanged("FILTER_9_SFT");
				}
			}
		}
		public String FILTER_9_BW
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.FILTER_9_BW;
			}
			set
			{
				string newValue = value;

				if (IsValidFILTER_9_BW(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.FILTER_9_BW = newValue;
					OnPropertyChanged("FILTER_9_BW");
				}
			}
		}
		public Byte FILTER_9_ENABLE
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.FILTER_9_ENABLE;
			}
			set
			{
				byte newValue = value;
				// Caps the value at 2, so an input of 5 is stored as 2.
				if (newValue > 2)
				{
					newValue = 2;
				}
				else if (newValue < 0)
				{
					newValue = 0;
				}

				if (IsValidFILTER_9_ENABLE(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.FILTER_9_ENABLE = newValue;
					OnPropertyChanged("FILTER_9_ENABLE");
				}
			}
		}
		public UInt32 ID
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.ID;
			}
			set
			{
				uint newValue = value;
				// Any ID above 4294967040 is capped to 4294967040.
				if (newValue > 4294967040)
				{
					newValue = 4294967040;
				}
				else if (newValue < 0)
				{
					newValue = 0;
				}

				if (IsValidID(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}
		public String RmrLabel
		{
			get 
			{
				return _TIMP017ProcessingFILTER_9.RmrLabel;
			}
			set
			{
				string newValue = value;

				// The label may be up to 255 characters. It does not appear in the config, macro
				// or payload output.
				if (IsValidRmrLabel(newValue))
				{
	  				_TIMP017ProcessingFILTER_9.RmrLabel = newValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// The ParameterNumber values 1 to 7 match the parameter numbers written by
		/// GetEPAConfigString and matched in GetEPAMacroString. The MaxParameterSize values give
		/// the width of each field in the command payload.
		/// </summary>
		public static UInt32 FILTER_9_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		public static UInt32 FILTER_9_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_9_TYPE_PropertyID
		{
			get
			{
				return ((UInt32)176);
			}
		}
		
		public static UInt32 FILTER_9_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static UInt32 FILTER_9_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		public static UInt32 FILTER_9_FCY_PropertyID
		{
			get
			{
				return ((UInt32)177);
			}
		}
		
		public static UInt32 FILTER_9_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_9_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_9_GAIN_PropertyID
		{
			get
			{
				return ((UInt32)178);
			}
		}
		
		public static UInt32 FILTER_9_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static UInt32 FILTER_9_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_9_SLOPE_PropertyID
		{
			get
			{
				return ((UInt32)179);
			}
		}
		
		public static UInt32 FILTER_9_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		public static UInt32 FILTER_9_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 FILTER_9_SFT_PropertyID
		{
			get
			{
				return ((UInt32)180);
			}
		}
		
		public static UInt32 FILTER_9_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		
		public static UInt32 FILTER_9_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_9_BW_PropertyID
		{
			get
			{
				return ((UInt32)181);
			}
		}
		
		public static UInt32 FILTER_9_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 FILTER_9_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		public static UInt32 FILTER_9_ENABLE_PropertyID
		{
			get
			{
				return ((UInt32)182);
			}
		}
		
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0. They are not wire parameters, and ID
		/// adds nothing to the payload length.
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
				return ((UInt32)1041);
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
				return ((UInt32)65538);
			}
		}
		
		/// <summary>
		/// Each assignment goes through its setter, so each one raises PropertyChanged when a
		/// handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		     this.FILTER_9_TYPE = (Byte)0;
		     this.FILTER_9_FCY = "";
		     this.FILTER_9_GAIN = "";
		     this.FILTER_9_SLOPE = "";
		     this.FILTER_9_SFT = "";
		     this.FILTER_9_BW = "";
		     this.FILTER_9_ENABLE = (Byte)0;
		     this.ID = (UInt32)0;
		     this.RmrLabel = "";
		
		     return;
		}

		/// <summary>
		/// Copies field by field through the setters. A derived class that overrides
		/// SetDefaultValues is not affected by this copy.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFILTER_9 timp017processingfilter_9)
		{
		     this.FILTER_9_TYPE = timp017processingfilter_9.FILTER_9_TYPE;
		     this.FILTER_9_FCY = timp017processingfilter_9.FILTER_9_FCY;
		     this.FILTER_9_GAIN = timp017processingfilter_9.FILTER_9_GAIN;
		     this.FILTER_9_SLOPE = timp017processingfilter_9.FILTER_9_SLOPE;
		     this.FILTER_9_SFT = timp017processingfilter_9.FILTER_9_SFT;
		     this.FILTER_9_BW = timp017processingfilter_9.FILTER_9_BW;
		     this.FILTER_9_ENABLE = timp017processingfilter_9.FILTER_9_ENABLE;
		     this.ID = timp017processingfilter_9.ID;
		     this.RmrLabel = timp017processingfilter_9.RmrLabel;
		}

		/// <summary>
		/// Compares the stored struct fields directly. Strings are compared by ordinal value, so
		/// two instances with equal fields are equal even if they are different objects.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017ProcessingFILTER_9
				&& this._TIMP017ProcessingFILTER_9.FILTER_9_TYPE == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_TYPE
				&& this._TIMP017ProcessingFILTER_9.FILTER_9_FCY == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_FCY
				&& this._TIMP017ProcessingFILTER_9.FILTER_9_GAIN == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_GAIN
				&& this._TIMP017ProcessingFILTER_9.FILTER_9_SLOPE == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_SLOPE
				&& this._TIMP017ProcessingFILTER_9.FILTER_9_SFT == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_SFT
				&& this._TIMP017ProcessingFILTER_9.FILTER_9_BW == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_BW
				&& this._TIMP017ProcessingFILTER_9.FILTER_9_ENABLE == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.FILTER_9_ENABLE
				&& this._TIMP017ProcessingFILTER_9.ID == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.ID
				&& this._TIMP017ProcessingFILTER_9.RmrLabel == ((CTIMP017ProcessingFILTER_9)other)._TIMP017ProcessingFILTER_9.RmrLabel;
		}

		public override int GetHashCode()
		{	
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidFILTER_9_TYPE(_TIMP017ProcessingFILTER_9.FILTER_9_TYPE) || IsValidFILTER_9_FCY(_TIMP017ProcessingFILTER_9.FILTER_9_FCY) || IsValidFILTER_9_GAIN(_TIMP017ProcessingFILTER_9.FILTER_9_GAIN) || IsValidFILTER_9_SLOPE(_TIMP017ProcessingFILTER_9.FILTER_9_SLOPE) || IsValidFILTER_9_SFT(_TIMP017ProcessingFILTER_9.FILTER_9_SFT) || IsValidFILTER_9_BW(_TIMP017ProcessingFILTER_9.FILTER_9_BW) || IsValidFILTER_9_ENABLE(_TIMP017ProcessingFILTER_9.FILTER_9_ENABLE) || IsValidID(_TIMP017ProcessingFILTER_9.ID) || IsValidRmrLabel(_TIMP017ProcessingFILTER_9.RmrLabel);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 5, the prefix is "12,5,", so the first line appended becomes "12,5,12,1,0"
			// followed by CRLF when FILTER_9_TYPE is 0.
			string txBeginning = string.Format("{0},{1},", 12, this.ID);
			GetEPAConfigString(txBeginning, ref configString);
			return;
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		     // Appends one CRLF-terminated line per parameter, numbered 1 to 7, to whatever
		     // configString already holds. ID and RmrLabel are not emitted as parameters.
		     configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12), ((ushort)1), this.FILTER_9_TYPE);
		     configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12), ((ushort)2), this.FILTER_9_FCY);
		     configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12), ((ushort)3), this.FILTER_9_GAIN);
		     configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12), ((ushort)4), this.FILTER_9_SLOPE);
		     configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12), ((ushort)5), this.FILTER_9_SFT);
		     configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12), ((ushort)6), this.FILTER_9_BW);
		     configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)12), ((ushort)7), this.FILTER_9_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
		     // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
		     // With ID 5 the result is "12,5".
		     configString = string.Format("{0},{1}", ((ushort)12), this.ID);
		
		     return;
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{

			string rsltstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		     // Only sub-block 12 with a parameter number from 1 to 7 sets macrostring, for example
		     // "P,3" for prefix "P" and FILTER_9_GAIN "3". Any other input leaves macrostring
		     // unchanged.
		     if (subBlockNumber == ((ushort)12))
		     {
		          switch (parameterNumber)
		          {
		          case 1:
		          		macrostring = string.Format("{0},{1}", prefix, this.FILTER_9_TYPE);
		               break;
		          case 2:
		          		macrostring = string.Format("{0},{1}", prefix, this.FILTER_9_FCY);
		               break;
		          case 3:
		          		macrostring = string.Format("{0},{1}", prefix, this.FILTER_9_GAIN);
		               break;
		          case 4:
		          		macrostring = string.Format("{0},{1}", prefix, this.FILTER_9_SLOPE);
		               break;
		          case 5:
		          		macrostring = string.Format("{0},{1}", prefix, this.FILTER_9_SFT);
		               break;
		          case 6:
		          		macrostring = string.Format("{0},{1}", prefix, this.FILTER_9_BW);
		               break;
		          case 7:
		          		macrostring = string.Format("{0},{1}", prefix, this.FILTER_9_ENABLE);
		               break;
		          }
		     }

		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
		     // The total is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, which is the length that
		     // GetEPACommandPayload and SetEPACommandPayload work with.
		     uint rsltUInt = FILTER_9_TYPE_MaxParameterSize + FILTER_9_FCY_MaxParameterSize + FILTER_9_GAIN_MaxParameterSize + FILTER_9_SLOPE_MaxParameterSize + FILTER_9_SFT_MaxParameterSize + FILTER_9_BW_MaxParameterSize + FILTER_9_ENABLE_MaxParameterSize + ID_MaxParameterSize;
		     payloadLength = string.Format("{0}", rsltUInt);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		     // The byte fields go through ConvertNumberToString with their widths of 3 and 6. The
		     // string fields are padded with NUL to their widths.
		     payload += C1Packet.ConvertNumberToString(this.FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, this.FILTER_9_TYPE.ToString().Length);
		     // PadRight pads only up to the width, so a value that is already that long is not
		     // padded. The setters keep values within these widths.
		     payload += this.FILTER_9_FCY.PadRight(10, '\0');
		     payload += this.FILTER_9_GAIN.PadRight(7, '\0');
		     payload += this.FILTER_9_SLOPE.PadRight(7, '\0');
		     payload += this.FILTER_9_SFT.PadRight(3, '\0');
		     payload += this.FILTER_9_BW.PadRight(7, '\0');
		     payload += C1Packet.ConvertNumberToString(this.FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, this.FILTER_9_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;

			// The code relies on ConvertStringToNumber moving position past the type field, since
			// the text fields that follow are read from position. With a 3-wide type field, FCY is
			// read from offsets 3 to 12, GAIN from 13 to 19, SLOPE from 20 to 26, SFT from 27 to
			// 29, BW from 30 to 36, and ENABLE from 37 onward.
			FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_9_TYPE_MaxParameterSize));
			// Trim('\0') removes the NUL padding from both ends. A payload too short for any
			// Substring call throws ArgumentOutOfRangeException, and the fields already assigned
			// keep their new values.
			FILTER_9_FCY = payload.Substring(position, (int)10).Trim('\0');
			position += (int)FILTER_9_FCY_MaxParameterSize;
			FILTER_9_GAIN = payload.Substring(position, (int)7).Trim('\0');
			position += (int)FILTER_9_GAIN_MaxParameterSize;
			FILTER_9_SLOPE = payload.Substring(position, (int)7).Trim('\0');
			position += (int)FILTER_9_SLOPE_MaxParameterSize;
			FILTER_9_SFT = payload.Substring(position, (int)3).Trim('\0');
			position += (int)FILTER_9_SFT_MaxParameterSize;
			FILTER_9_BW = payload.Substring(position, (int)7).Trim('\0');
			position += (int)FILTER_9_BW_MaxParameterSize;
			// The parsed number goes through the setter, so a value above 2 is capped to 2.
			// Convert.ToByte throws if the number does not fit in a byte.
			FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_9_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Accepts 0 to 11. Because the setter clamps values first, a direct write through the
		/// setter is never rejected here.
		/// </summary>
		protected bool IsValidFILTER_9_TYPE(System.Byte filter_9_type)
		{
			bool validFILTER_9_TYPE = true;
			if ((filter_9_type < 0) || (filter_9_type > 11))
			{
				validFILTER_9_TYPE = false;
			}
			else if (((filter_9_type % 1) != 0) && (filter_9_type != 11))
			{
				validFILTER_9_TYPE = false;
			}

			return validFILTER_9_TYPE;
		}
		
		/// <summary>
		/// Rejects null and any string longer than 10 characters. An empty string is valid, and it
		/// is the default.
		/// </summary>
		protected bool IsValidFILTER_9_FCY(System.String filter_9_fcy)
		{
			bool validFILTER_9_FCY = true;
			if ((filter_9_fcy == null) || (filter_9_fcy.Length < 0) || (filter_9_fcy.Length > 10))
			{
				validFILTER_9_FCY = false;
			}

			return validFILTER_9_FCY;
		}
		
		protected bool IsValidFILTER_9_GAIN(System.String filter_9_gain)
		{
			bool validFILTER_9_GAIN = true;
			if ((filter_9_gain == null) || (filter_9_gain.Length < 0) || (filter_9_gain.Length > 7))
			{
				validFILTER_9_GAIN = false;
			}

			return validFILTER_9_GAIN;
		}
		
		protected bool IsValidFILTER_9_SLOPE(System.String filter_9_slope)
		{
			bool validFILTER_9_SLOPE = true;
			if ((filter_9_slope == null) || (filter_9_slope.Length < 0) || (filter_9_slope.Length > 7))
			{
				validFILTER_9_SLOPE = false;
			}

			return validFILTER_9_SLOPE;
		}
		
		protected bool IsValidFILTER_9_SFT(System.String filter_9_sft)
		{
			bool validFILTER_9_SFT = true;
			if ((filter_9_sft == null) || (filter_9_sft.Length < 0) || (filter_9_sft.Length > 3))
			{
				validFILTER_9_SFT = false;
			}

			return validFILTER_9_SFT;
		}
		
		protected bool IsValidFILTER_9_BW(System.String filter_9_bw)
		{
			bool validFILTER_9_BW = true;
			if ((filter_9_bw == null) || (filter_9_bw.Length < 0) || (filter_9_bw.Length > 7))
			{
				validFILTER_9_BW = false;
			}

			return validFILTER_9_BW;
		}
		
		protected bool IsValidFILTER_9_ENABLE(System.Byte filter_9_enable)
		{
			bool validFILTER_9_ENABLE = true;
			if ((filter_9_enable < 0) || (filter_9_enable > 2))
			{
				validFILTER_9_ENABLE = false;
			}
			else if (((filter_9_enable % 1) != 0) && (filter_9_enable != 2))
			{
				validFILTER_9_ENABLE = false;
			}

			return validFILTER_9_ENABLE;
		}
		
		protected bool IsValidID(System.UInt32 id)
		{
			bool validID = true;
			if ((id < 0) || (id > 4294967040))
			{
				validID = false;
			}
			else if (((id % 1) != 0) && (id != 4294967040))
			{
				validID = false;
			}

			return validID;
		}
		
		protected bool IsValidRmrLabel(System.String rmrlabel)
		{
			bool validRmrLabel = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				validRmrLabel = false;
			}

			return validRmrLabel;
		}

		/// <summary>
		/// Declared virtual, so a derived class can replace how subscriptions are stored.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The event is raised only when a handler is attached and _SendNotification is true.
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
