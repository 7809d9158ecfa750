/*
 * Holds one filter block's settings: a type code, five length-limited text values, an enable code,
 * an ID and a label. It exposes them as bindable properties that clamp or reject out-of-range
 * input and raise change notifications. The same values are turned into text commands: config
 * lines tagged with block number 15 and parameter numbers 1 to 7, single-parameter macro strings,
 * and a fixed-width payload. SetEPACommandPayload parses that payload back into the properties.
 * Every write, including defaults, copies and parsed payloads, goes through the property setters,
 * so the same validation applies on each path.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// Notifies listeners through INotifyPropertyChanged. Equals compares all nine stored values,
	/// so two instances with identical settings compare equal.
	/// </summary>
	public class CTIMP013ProcessingFILTER_12 : INotifyPropertyChanged
	{
		/// <summary>
		/// Constructors
		/// </summary>
		public CTIMP013ProcessingFILTER_12()
		{
			// The backing struct starts with null strings, so these assignments make each text
			// field non-null before SetDefaultValues runs its setters.
			_TIMP013ProcessingFILTER_12.FILTER_12_FCY = string.Empty;
			_TIMP013ProcessingFILTER_12.FILTER_12_GAIN = string.Empty;
			_TIMP013ProcessingFILTER_12.FILTER_12_SLOPE = string.Empty;
			_TIMP013ProcessingFILTER_12.FILTER_12_SFT = string.Empty;
			_TIMP013ProcessingFILTER_12.FILTER_12_BW = string.Empty;
			_TIMP013ProcessingFILTER_12.RmrLabel = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor. It resets to defaults first, then copies through SetValues, so each
		/// copied value is checked again by the setters. A null source throws
		/// NullReferenceException on the first property read.
		/// </summary>
		public CTIMP013ProcessingFILTER_12(CTIMP013ProcessingFILTER_12 timp013processingfilter_12)
			: this()
		{
			SetValues(timp013processingfilter_12);
		}

		~CTIMP013ProcessingFILTER_12()
		{
		}

		//  object data

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013ProcessingFILTER_12
		{
			/// <summary>
			/// Backing storage for all properties. Getters read these fields directly, and setters
			/// write them only after validation passes.
			/// </summary>
			public byte	  FILTER_12_TYPE;
			public string FILTER_12_FCY;									//  WS010-00005686
			public string FILTER_12_GAIN;									//  WS010-00005686
			public string FILTER_12_SLOPE;									//  WS010-00005686
			public string FILTER_12_SFT;									//  WS010-00005686
			public string FILTER_12_BW;										//  WS010-00005686
			public byte   FILTER_12_ENABLE;
			public uint	  ID;
			public string RmrLabel;
		}

		/// <summary>
		/// Single copy of the instance's state, shared by the properties, Equals, the EPA string
		/// builders and the validity checks.
		/// </summary>
		private STIMP013ProcessingFILTER_12 _TIMP013ProcessingFILTER_12;

		/// <summary>
		/// Gates OnPropertyChanged. While it is false, setters still store values but raise no
		/// events.
		/// </summary>
		private bool _SendNotification = true;


		/// <summary>
		/// Convenience property for accessing the data as individual bytes.
		/// </summary>
		public byte FILTER_12_TYPE
		{
			get => _TIMP013ProcessingFILTER_12.FILTER_12_TYPE;

			set
			{
				var newValue = value;
				// Values above 11 are clamped rather than rejected. For example, 20 becomes 11,
				// passes IsValidFILTER_12_TYPE and is stored with a notification.
				if (newValue > (byte)11) newValue = (byte)11;
				if (newValue < (byte)0) newValue = (byte)0;


				if (IsValidFILTER_12_TYPE(newValue))
				{
					_TIMP013ProcessingFILTER_12.FILTER_12_TYPE = newValue;
					OnPropertyChanged("FILTER_12_TYPE");
				}
			}
		}

		public string FILTER_12_FCY
		{
			get => _TIMP013ProcessingFILTER_12.FILTER_12_FCY;

			set
			{
				var newValue = value;

				// A null or over-long string fails the check. The old value then stays in place
				// and no event is raised, with no exception or clamping. The same applies to the
				// other text setters with their own limits.
				if (IsValidFILTER_12_FCY(newValue))
				{
					_TIMP013ProcessingFILTER_12.FILTER_12_FCY = newValue;
					OnPropertyChanged("FILTER_12_FCY");
				}
			}
		}

		public string FILTER_12_GAIN
		{
			get => _TIMP013ProcessingFILTER_12.FILTER_12_GAIN;

			set
			{
				var newValue = value;

				if (IsValidFILTER_12_GAIN(newValue))
				{
					_TIMP013ProcessingFILTER_12.FILTER_12_GAIN = newValue;
					OnPropertyChanged("FILTER_12_GAIN");
				}
			}
		}

		public string FILTER_12_SLOPE
		{
			get => _TIMP013ProcessingFILTER_12.FILTER_12_SLOPE;

			set
			{
				var newValue = value;

				if (IsValidFILTER_12_SLOPE(newValue))
				{
					_TIMP013ProcessingFILTER_12.FILTER_12_SLOPE = newValue;
					OnPropertyChanged("FILTER_12_SLOPE");
				}
			}
		}

		public string FILTER_12_SFT
		{
			get => _TIMP013ProcessingFILTER_12.FILTER_12_SFT;

			set
			{
				var newValue = value;

				if (IsValidFILTER_12_SFT(newValue))
				{
					_TIMP013ProcessingFILTER_12.FILTER_12_SFT = newValue;
					OnPropertyChanged("FILTER_12_SFT");
				}
			}
		}

		public string FILTER_12_BW
		{
			get => _TIMP013ProcessingFILTER_12.FILTER_12_BW;

			set
			{
				var newValue = value;

				if (IsValidFILTER_12_BW(newValue))
				{
					_TIMP013ProcessingFILTER_12.FILTER_12_BW = newValue;
					OnPropertyChanged("FILTER_12_BW");
				}
			}
		}

		/// <summary>
		/// Convenience property for accessing the data as individual bytes.
		/// </summary>
		public byte FILTER_12_ENABLE
		{
			get => _TIMP013ProcessingFILTER_12.FILTER_12_ENABLE;

			set
			{
				var newValue = value;
				// Clamps like FILTER_12_TYPE but with a ceiling of 2, so 5 is stored as 2.
				if (newValue > (byte)2) newValue = (byte)2;
				if (newValue < (byte)0) newValue = (byte)0;


				if (IsValidFILTER_12_ENABLE(newValue))
				{
					_TIMP013ProcessingFILTER_12.FILTER_12_ENABLE = newValue;
					OnPropertyChanged("FILTER_12_ENABLE");
				}
			}
		}

		public uint ID
		{
			get => _TIMP013ProcessingFILTER_12.ID;

			set
			{
				var newValue = value;
				// IDs above 4294967040 are clamped down to it, so uint.MaxValue is stored as
				// 4294967040.
				if (newValue > (uint)4294967040)
				{
					newValue = (uint)4294967040;
				}

				if (newValue < (uint)0)
				{
					newValue = (uint)0;
				}

				if (IsValidID(newValue))
				{
					_TIMP013ProcessingFILTER_12.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get => _TIMP013ProcessingFILTER_12.RmrLabel;

			set
			{
				var newValue = value;

				// Accepts a non-null label of up to 255 characters. Anything else is ignored
				// silently.
				if (IsValidRmrLabel(newValue))
				{
					_TIMP013ProcessingFILTER_12.RmrLabel = newValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}


		/// <summary>
		/// Per-field metadata. The ParameterNumber values 1 to 7 match the second number after the
		/// block prefix in each config line. MaxParameterSize gives the width each field takes in
		/// the command payload.
		/// </summary>
		public static uint FILTER_12_TYPE_ParameterNumber => 1;

		public static uint FILTER_12_TYPE_MaxParameterSize => 3;

		public static uint FILTER_12_TYPE_PropertyID => 197;

		public static uint FILTER_12_FCY_ParameterNumber => 2;

		public static uint FILTER_12_FCY_MaxParameterSize => 10;

		public static uint FILTER_12_FCY_PropertyID => 198;

		public static uint FILTER_12_GAIN_ParameterNumber => 3;

		public static uint FILTER_12_GAIN_MaxParameterSize => 7;

		public static uint FILTER_12_GAIN_PropertyID => 199;

		public static uint FILTER_12_SLOPE_ParameterNumber => 4;

		public static uint FILTER_12_SLOPE_MaxParameterSize => 7;

		public static uint FILTER_12_SLOPE_PropertyID => 200;

		public static uint FILTER_12_SFT_ParameterNumber => 5;

		public static uint FILTER_12_SFT_MaxParameterSize => 3;

		public static uint FILTER_12_SFT_PropertyID => 201;

		public static uint FILTER_12_BW_ParameterNumber => 6;

		public static uint FILTER_12_BW_MaxParameterSize => 7;

		public static uint FILTER_12_BW_PropertyID => 202;

		public static uint FILTER_12_ENABLE_ParameterNumber => 7;

		public static uint FILTER_12_ENABLE_MaxParameterSize => 6;

		public static uint FILTER_12_ENABLE_PropertyID => 203;

		public static uint ID_ParameterNumber => 0;

		public static uint ID_MaxParameterSize => 0;

		public static uint ID_PropertyID => 1041;

		public static uint RmrLabel_ParameterNumber => 0;

		public static uint RmrLabel_MaxParameterSize => 0;

		public static uint RmrLabel_PropertyID => 65538;

		/// <summary>
		/// Resets every field through its setter. All defaults pass validation, so each assignment
		/// stores its value and raises a change event if anyone is subscribed.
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
		/// Copies field by field through the setters, raising one notification per field. A null
		/// argument throws NullReferenceException.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFILTER_12 timp013processingfilter_12)
		{
			FILTER_12_TYPE = timp013processingfilter_12.FILTER_12_TYPE;
			FILTER_12_FCY = timp013processingfilter_12.FILTER_12_FCY;
			FILTER_12_GAIN = timp013processingfilter_12.FILTER_12_GAIN;
			FILTER_12_SLOPE = timp013processingfilter_12.FILTER_12_SLOPE;
			FILTER_12_SFT = timp013processingfilter_12.FILTER_12_SFT;
			FILTER_12_BW = timp013processingfilter_12.FILTER_12_BW;
			FILTER_12_ENABLE = timp013processingfilter_12.FILTER_12_ENABLE;
			ID = timp013processingfilter_12.ID;
			RmrLabel = timp013processingfilter_12.RmrLabel;
		}

		public override bool Equals(object other)
		{
			// A null argument or any other type returns false here.
			if (!(other is CTIMP013ProcessingFILTER_12))
			{
				return false;
			}

			else
			{
				// Compares the raw stored values. The strings use ordinal content equality, so ""
				// and a null field differ.
				return _TIMP013ProcessingFILTER_12.FILTER_12_TYPE == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_TYPE &&		//  SCR00430
					   _TIMP013ProcessingFILTER_12.FILTER_12_FCY == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_FCY &&					 //  WS010-00005686
					   _TIMP013ProcessingFILTER_12.FILTER_12_GAIN == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_GAIN &&				 //  WS010-00005686
					   _TIMP013ProcessingFILTER_12.FILTER_12_SLOPE == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_SLOPE &&				 //  WS010-00005686
					   _TIMP013ProcessingFILTER_12.FILTER_12_SFT == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_SFT &&					 //  WS010-00005686
					   _TIMP013ProcessingFILTER_12.FILTER_12_BW == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_BW &&						 //  WS010-00005686
					   _TIMP013ProcessingFILTER_12.FILTER_12_ENABLE == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_ENABLE &&		//  Nb:SCR00430
					   _TIMP013ProcessingFILTER_12.ID == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.ID &&												//  Nb:SCR00430
					   _TIMP013ProcessingFILTER_12.RmrLabel == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.RmrLabel;											//  Nb:SCR00430
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		//  Standard additional functions

		public virtual bool IsValid()
		{
			return IsValidFILTER_12_TYPE(_TIMP013ProcessingFILTER_12.FILTER_12_TYPE) || 
				IsValidFILTER_12_FCY(_TIMP013ProcessingFILTER_12.FILTER_12_FCY) || 
				IsValidFILTER_12_GAIN(_TIMP013ProcessingFILTER_12.FILTER_12_GAIN) ||
				IsValidFILTER_12_SLOPE(_TIMP013ProcessingFILTER_12.FILTER_12_SLOPE) || 
				IsValidFILTER_12_SFT(_TIMP013ProcessingFILTER_12.FILTER_12_SFT) || 
				IsValidFILTER_12_BW(_TIMP013ProcessingFILTER_12.FILTER_12_BW) || 
				IsValidFILTER_12_ENABLE(_TIMP013ProcessingFILTER_12.FILTER_12_ENABLE) || 
				IsValidID(_TIMP013ProcessingFILTER_12.ID) || 
				IsValidRmrLabel(_TIMP013ProcessingFILTER_12.RmrLabel);
		}

		/// <summary>
		/// Complete EPA configuration string
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString )
		{
			// Builds the address prefix from block 15 and the ID. For example, ID 3 gives "15,3,".
			string configBeginning = $"{15},{ID},";

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Partial EPA configuration string depenedent on prefix of EPA Address
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends seven CRLF-terminated lines to whatever configString already holds. With
			// prefix "15,3," and type 2, the first line is "15,3,15,1,2".
			configString += $"{configBeginning}{15},{1},{FILTER_12_TYPE}\r\n";
			configString += $"{configBeginning}{15},{2},{FILTER_12_FCY}\r\n";
			configString += $"{configBeginning}{15},{3},{FILTER_12_GAIN}\r\n";
			configString += $"{configBeginning}{15},{4},{FILTER_12_SLOPE}\r\n";
			configString += $"{configBeginning}{15},{5},{FILTER_12_SFT}\r\n";
			configString += $"{configBeginning}{15},{6},{FILTER_12_BW}\r\n";
			configString += $"{configBeginning}{15},{7},{FILTER_12_ENABLE}\r\n";
		}

		/// <summary>
		/// Partial EPA configuration string depenedent on prefix of EPA Address
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending to it, leaving only the block number
			// and ID, for example "15,3".
			configString = $"{15},{ID}";
		}

		/// <summary>
		/// The MACRO EPA string for setting a value
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string epaString = $"{prefix},{subBlockNumber},{parameterNumber},";

			// Only block 15 with parameter 1 to 7 sets macrostring, to "prefix,value". Any other
			// block or parameter leaves the caller's string as it was.
			if (subBlockNumber == (uint)15)
			{
				switch (parameterNumber)
				{
					case (uint)1: macrostring = $"{prefix},{FILTER_12_TYPE}"; break;
					case (uint)2: macrostring = $"{prefix},{FILTER_12_FCY}"; break;
					case (uint)3: macrostring = $"{prefix},{FILTER_12_GAIN}"; break;
					case (uint)4: macrostring = $"{prefix},{FILTER_12_SLOPE}"; break;
					case (uint)5: macrostring = $"{prefix},{FILTER_12_SFT}"; break;
					case (uint)6: macrostring = $"{prefix},{FILTER_12_BW}"; break;
					case (uint)7: macrostring = $"{prefix},{FILTER_12_ENABLE}"; break;
					default: break;
				}
			}
		}

		/// <summary>
		/// This function returns the payload length for the command
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the field widths: 3+10+7+7+3+7+6+0 gives "43". ID adds nothing because its
			// width is 0.
			uint totalLength = FILTER_12_TYPE_MaxParameterSize + FILTER_12_FCY_MaxParameterSize + FILTER_12_GAIN_MaxParameterSize + FILTER_12_SLOPE_MaxParameterSize + FILTER_12_SFT_MaxParameterSize + FILTER_12_BW_MaxParameterSize + FILTER_12_ENABLE_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = $"{totalLength}";
		}

		/// <summary>
		/// This function returns the payload using the standard EPA messaging protocol.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TYPE and ENABLE are written through C1Packet at widths 3 and 6. The five string
			// fields between them are padded with NUL to their sizes, which the setters already
			// limit them to.
			payload += C1Packet.ConvertNumberToString(FILTER_12_TYPE, FILTER_12_TYPE_MaxParameterSize, $"{FILTER_12_TYPE}".Length);
			// PadRight only lengthens, so each field fills exactly its width only because the
			// setters cap the string lengths at 10, 7, 7, 3 and 7.
			payload += FILTER_12_FCY.PadRight(10, '\0');
			payload += FILTER_12_GAIN.PadRight(7, '\0');
			payload += FILTER_12_SLOPE.PadRight(7, '\0');
			payload += FILTER_12_SFT.PadRight(3, '\0');
			payload += FILTER_12_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_12_ENABLE, FILTER_12_ENABLE_MaxParameterSize, $"{FILTER_12_ENABLE}".Length);
		}

		/// <summary>
		/// This function accepts a payload and sets the internal properties accordingly.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads fields in the same order and widths that GetEPACommandPayload writes them.
			int pos = 0;

			// pos is passed by ref so the C1Packet reader can move it past the type field before
			// the string reads begin. Convert.ToByte throws if the result does not fit in a byte.
			// Values from 12 to 255 are clamped to 11 by the setter.
			FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_12_TYPE_MaxParameterSize));
			// Each Substring throws ArgumentOutOfRangeException if the payload is shorter than the
			// expected width. Trim removes NUL padding from both ends, so a field of ten NULs
			// becomes "".
			FILTER_12_FCY = payload.Substring(pos, 10).Trim('\0'); pos += 10;
			FILTER_12_GAIN = payload.Substring(pos, 7).Trim('\0'); pos += 7;
			FILTER_12_SLOPE = payload.Substring(pos, 7).Trim('\0'); pos += 7;
			FILTER_12_SFT = payload.Substring(pos, 3).Trim('\0'); pos += 3;
			FILTER_12_BW = payload.Substring(pos, 7).Trim('\0'); pos += 7;
			// The enable value is read last, continuing from pos after the 34 text characters.
			// Values from 3 to 255 are clamped to 2 by the setter.
			FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_12_ENABLE_MaxParameterSize));
		}


		//  Static validity - range and format - tests

		protected bool IsValidFILTER_12_TYPE(byte filter_12_type)
		{
			// Accepts the codes 0 through 11. The setter's clamp means any byte reaching this
			// check through the property passes.
			bool fValid = true;

			if ((filter_12_type < 0) || (filter_12_type > 11))  fValid = false;
			else if ((filter_12_type % 1 != 0) && filter_12_type != 11) fValid = false;

			return fValid;
		}

		protected bool IsValidFILTER_12_FCY(string filter_12_fcy)											// WS010-00005686
		{																									// WS010-00005686
			bool fValid = true;																				// WS010-00005686


			// Valid means non-null with at most 10 characters. The empty string is allowed, which
			// is why the defaults of "" pass.
			if ((filter_12_fcy == null) || (filter_12_fcy.Length < 0) || (filter_12_fcy.Length > 10)) fValid = false; 

			return fValid;
		}

		protected bool IsValidFILTER_12_GAIN(string filter_12_gain)											// WS010-00005686
		{																									// WS010-00005686
			bool fValid = true;																				// WS010-00005686


			if ((filter_12_gain == null) || (filter_12_gain.Length < 0) || (filter_12_gain.Length > 7)) fValid = false; 

			return fValid;
		}

		protected bool IsValidFILTER_12_SLOPE(string filter_12_slope)										// WS010-00005686
		{																									// WS010-00005686
			bool fValid = true;																				// WS010-00005686


			if ((filter_12_slope == null) || (filter_12_slope.Length < 0) || (filter_12_slope.Length > 7)) fValid = false; 

			return fValid;
		}

		protected bool IsValidFILTER_12_SFT(string filter_12_sft)											// WS010-00005686
		{																									// WS010-00005686
			bool fValid = true;																				// WS010-00005686


			if ((filter_12_sft == null) || (filter_12_sft.Length < 0) || (filter_12_sft.Length > 3)) fValid = false; 

			return fValid;
		}

		protected bool IsValidFILTER_12_BW(string filter_12_bw)												// WS010-00005686
		{																									// WS010-00005686
			bool fValid = true;																				// WS010-00005686


			if ((filter_12_bw == null) || (filter_12_bw.Length < 0) || (filter_12_bw.Length > 7)) fValid = false; 

			return fValid;
		}

		protected bool IsValidFILTER_12_ENABLE(byte filter_12_enable)
		{
			bool fValid = true;

			if ((filter_12_enable < 0) || (filter_12_enable > 2)) fValid = false;				// WS010-00005686
			else if ((filter_12_enable % 1 != 0) && filter_12_enable != 2) fValid = false;

			return fValid;
		}

		protected bool IsValidID(uint id)
		{
			bool fValid = true;

			if (id < 0 || id > (uint)4294967040)
			{
				fValid = false;
			}
			else if ((id % 1 != 0) && id != (uint)4294967040)
			{
				fValid = false;
			}

			return fValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)														// WS010-00005686
		{																									// WS010-00005686
			bool fValid = true;																				// WS010-00005686


			// Allows up to 255 characters. The label is not part of the payload or the config
			// lines, so this limit is the only constraint on it here.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) fValid = false; 

			return fValid;
		}

		/// <summary>
		/// Event handling code for when data in view model is changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when there is a subscriber and _SendNotification is true.
			// Setter calls made before anyone subscribes, such as those in the constructors,
			// produce no events.
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
	}
}
