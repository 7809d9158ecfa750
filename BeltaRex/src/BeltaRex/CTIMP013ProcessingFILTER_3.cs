using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// Summary description for CTIMP013ProcessingFILTER_3.
	/// </summary>
	public class CTIMP013ProcessingFILTER_3: INotifyPropertyChanged
	{

		//This structure defines the structure of the EPA packet
		[	StructLayout(LayoutKind.Sequential, 
			 CharSet =CharSet.Auto,
			 Pack = 1)]
		private struct STIMP013ProcessingFILTER_3
		{
			public byte FILTER_3_TYPE; //0-11
			public string FILTER_3_FCY;
			public string FILTER_3_GAIN;
			public string FILTER_3_SLOPE;
			public string FILTER_3_SFT;
			public string FILTER_3_BW;
			public byte FILTER_3_ENABLE; //0-2
			public uint ID;
			public string RmrLabel;
		};

		private STIMP013ProcessingFILTER_3 _TIMP013ProcessingFILTER_3;

		private bool _SendNotification = true;

		//Constructor
		public CTIMP013ProcessingFILTER_3()
		{
				// The struct's string fields start as null. Setting them to empty here keeps them
				// non-null even if an override of the virtual SetDefaultValues skips some of them.
				_TIMP013ProcessingFILTER_3.FILTER_3_FCY = string.Empty;
_TIMP013ProcessingFILTER_3.FILTER_3_GAIN = string.Empty;
_TIMP013ProcessingFILTER_3.FILTER_3_SLOPE = string.Empty;
_TIMP013ProcessingFILTER_3.FILTER_3_SFT = string.Empty;
_TIMP013ProcessingFILTER_3.FILTER_3_BW = string.Empty;

				_TIMP013ProcessingFILTER_3.RmrLabel = string.Empty;

			// Runs through the setters, but nothing can be subscribed yet, so no PropertyChanged
			// is raised from the constructor.
			SetDefaultValues();
		}
		public CTIMP013ProcessingFILTER_3(CTIMP013ProcessingFILTER_3 timp013processingfilter_3) : this()
		{
			// Copies through the setters, so each value is checked again. A null source throws
			// NullReferenceException.
			SetValues(timp013processingfilter_3);
		}

		~CTIMP013ProcessingFILTER_3()
		{
		}

		// All setters should validate the value being passed in.  
		// If the value is valid, assign it to the EPA data structure.

		public byte FILTER_3_TYPE
		{
			get { return _TIMP013ProcessingFILTER_3.FILTER_3_TYPE; }
			set 
			{
				// Values above 11 are clamped to 11 rather than rejected, so setting 200 stores 11
				// and still raises PropertyChanged.
				byte x = value;
				if (x > 11)
				{
					x = 11;
				}
				if (x < 0)
				{
					x = 0;
				}
				if (IsValidFILTER_3_TYPE(x))
				{
					_TIMP013ProcessingFILTER_3.FILTER_3_TYPE = x;
					OnPropertyChanged("FILTER_3_TYPE");			
				}
			}
		}

		public string FILTER_3_FCY
		{
			get { return _TIMP013ProcessingFILTER_3.FILTER_3_FCY; }
			set 
			{
				string x = value;
				// A null or over-long value fails the check, so the old value stays and no
				// notification is raised. An empty string passes.
				if (IsValidFILTER_3_FCY(x))
				{
					_TIMP013ProcessingFILTER_3.FILTER_3_FCY = x;
					OnPropertyChanged("FILTER_3_FCY");			
				}
			}
		}

		public string FILTER_3_GAIN
		{
			get { return _TIMP013ProcessingFILTER_3.FILTER_3_GAIN; }
			set 
			{
				string x = value;
				if (IsValidFILTER_3_GAIN(x))
				{
					_TIMP013ProcessingFILTER_3.FILTER_3_GAIN = x;
					OnPropertyChanged("FILTER_3_GAIN");			
				}
			}
		}

		public string FILTER_3_SLOPE
		{
			get { return _TIMP013ProcessingFILTER_3.FILTER_3_SLOPE; }
			set 
			{
				string x = value;
				if (IsValidFILTER_3_SLOPE(x))
				{
					_TIMP013ProcessingFILTER_3.FILTER_3_SLOPE = x;
					OnPropertyChanged("FILTER_3_SLOPE");			
				}
			}
		}

		public string FILTER_3_SFT
		{
			get { return _TIMP013ProcessingFILTER_3.FILTER_3_SFT; }
			set 
			{
				string x = value;
				if (IsValidFILTER_3_SFT(x))
				{
					_TIMP013ProcessingFILTER_3.FILTER_3_SFT = x;
					OnPropertyChanged("FILTER_3_SFT");			
				}
			}
		}

		public string FILTER_3_BW
		{
			get { return _TIMP013ProcessingFILTER_3.FILTER_3_BW; }
			set 
			{
				string x = value;
				if (IsValidFILTER_3_BW(x))
				{
					_TIMP013ProcessingFILTER_3.FILTER_3_BW = x;
					OnPropertyChanged("FILTER_3_BW");			
				}
			}
		}

		public byte FILTER_3_ENABLE
		{
			get { return _TIMP013ProcessingFILTER_3.FILTER_3_ENABLE; }
			set 
			{
				// Values above 2 are clamped to 2 rather than rejected.
				byte x = value;
				if (x > 2)
				{
					x = 2;
				}
				if (x < 0)
				{
					x = 0;
				}
				if (IsValidFILTER_3_ENABLE(x))
				{
					_TIMP013ProcessingFILTER_3.FILTER_3_ENABLE = x;
					OnPropertyChanged("FILTER_3_ENABLE");			
				}
			}
		}

		public uint ID
		{
			get { return _TIMP013ProcessingFILTER_3.ID; }
			set 
			{
				uint x = value;
				// Values above 4294967040 are clamped to it, so 4294967295 is stored as
				// 4294967040.
				if (x > 4294967040)
				{
					x = 4294967040;
				}
				if (x < 0)
				{
					x = 0;
				}
				if (IsValidID(x))
				{
					_TIMP013ProcessingFILTER_3.ID = x;
					OnPropertyChanged("ID");			
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP013ProcessingFILTER_3.RmrLabel; }
			set 
			{
				string x = value;
				if (IsValidRmrLabel(x))
				{
					_TIMP013ProcessingFILTER_3.RmrLabel = x;
					OnPropertyChanged("RmrLabel");			
				}
			}
		}



		/// <summary>
		/// ParameterNumber is the index used in the config and macro strings, MaxParameterSize is
		/// the payload width, and PropertyID identifies the value.
		/// </summary>
		public static uint FILTER_3_TYPE_ParameterNumber
		{
			get 
			{
				return 1;
			}
		}

		public static uint FILTER_3_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint FILTER_3_TYPE_PropertyID
		{
			get
			{
				return  44;
			}
		}

		public static uint FILTER_3_FCY_ParameterNumber
		{
			get 
			{
				return 2;
			}
		}

		public static uint FILTER_3_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		public static uint FILTER_3_FCY_PropertyID
		{
			get
			{
				return  45;
			}
		}

		public static uint FILTER_3_GAIN_ParameterNumber
		{
			get 
			{
				return 3;
			}
		}

		public static uint FILTER_3_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint FILTER_3_GAIN_PropertyID
		{
			get
			{
				return  46;
			}
		}

		public static uint FILTER_3_SLOPE_ParameterNumber
		{
			get 
			{
				return 4;
			}
		}

		public static uint FILTER_3_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint FILTER_3_SLOPE_PropertyID
		{
			get
			{
				return  47;
			}
		}

		public static uint FILTER_3_SFT_ParameterNumber
		{
			get 
			{
				return 5;
			}
		}

		public static uint FILTER_3_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint FILTER_3_SFT_PropertyID
		{
			get
			{
				return  48;
			}
		}

		public static uint FILTER_3_BW_ParameterNumber
		{
			get 
			{
				return 6;
			}
		}

		public static uint FILTER_3_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint FILTER_3_BW_PropertyID
		{
			get
			{
				return  49;
			}
		}

		public static uint FILTER_3_ENABLE_ParameterNumber
		{
			get 
			{
				return 7;
			}
		}

		public static uint FILTER_3_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint FILTER_3_ENABLE_PropertyID
		{
			get
			{
				return  50;
			}
		}

		public static uint ID_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}

		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0, so they are never written into a
		/// command payload.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return  1041;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return  65538;
			}
		}



		/// <summary>
		/// Sets the initial default values of all parameters.
		/// </summary>
		public virtual void SetDefaultValues()
		{
				// Each assignment goes through its setter and raises PropertyChanged for every
				// subscriber, even when the value does not change.
				FILTER_3_TYPE = 0;
FILTER_3_FCY = "";
FILTER_3_GAIN = "";
FILTER_3_SLOPE = "";
FILTER_3_SFT = "";
FILTER_3_BW = "";
FILTER_3_ENABLE = 0;

			ID = 0;
			RmrLabel = "";


		}

		/// <summary>
		/// Sets the parameter values of one structure from those of another
		/// </summary>
		/// <param name="timp013processingfilter_3"></param>
		public void SetValues(CTIMP013ProcessingFILTER_3 timp013processingfilter_3)
		{
			// Order matches the field order. Each setter raises its own notification, so
			// subscribers may see a partly copied state between calls.
			FILTER_3_TYPE = timp013processingfilter_3.FILTER_3_TYPE;
FILTER_3_FCY = timp013processingfilter_3.FILTER_3_FCY;
FILTER_3_GAIN = timp013processingfilter_3.FILTER_3_GAIN;
FILTER_3_SLOPE = timp013processingfilter_3.FILTER_3_SLOPE;
FILTER_3_SFT = timp013processingfilter_3.FILTER_3_SFT;
FILTER_3_BW = timp013processingfilter_3.FILTER_3_BW;
FILTER_3_ENABLE = timp013processingfilter_3.FILTER_3_ENABLE;

			ID = timp013processingfilter_3.ID;
			RmrLabel = timp013processingfilter_3.RmrLabel;


		}


		/// <summary>
		/// Determines if parameter values of this structure are the same as those of anothe structure
		/// </summary>
		/// <param name="other"></param>
		/// <returns>true if the parameter values are equal, false if they are not.</returns>
		public override bool Equals(Object other)
		{
			// Strings are compared by value with ==, and ID and RmrLabel count toward equality as
			// well as the filter values.
			return (other is CTIMP013ProcessingFILTER_3)
				    && (_TIMP013ProcessingFILTER_3.FILTER_3_TYPE == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_TYPE)
				    && (_TIMP013ProcessingFILTER_3.FILTER_3_FCY == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_FCY)
				    && (_TIMP013ProcessingFILTER_3.FILTER_3_GAIN == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_GAIN)
				    && (_TIMP013ProcessingFILTER_3.FILTER_3_SLOPE == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_SLOPE)
				    && (_TIMP013ProcessingFILTER_3.FILTER_3_SFT == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_SFT)
				    && (_TIMP013ProcessingFILTER_3.FILTER_3_BW == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_BW)
				    && (_TIMP013ProcessingFILTER_3.FILTER_3_ENABLE == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.FILTER_3_ENABLE)

				    && (_TIMP013ProcessingFILTER_3.ID == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.ID)
				    && (_TIMP013ProcessingFILTER_3.RmrLabel == ((CTIMP013ProcessingFILTER_3)other)._TIMP013ProcessingFILTER_3.RmrLabel)


					;

		}

		/// <summary>
		/// This method needs to be overridden whenever the equals method is overridden.  For most cases,
		/// this will do.  For more complicated structures, this method may need to be overridden.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// Determines if the parameter in this structure meet the value constraints specified by the EPA schema.
		/// </summary>
		/// <returns>true if any parameter in the structure is valid, false if none is valid.</returns>
		public virtual bool IsValid()
		{
			// A freshly built object returns true here, since type 0 and empty strings pass their
			// checks.
			return ( IsValidFILTER_3_TYPE (_TIMP013ProcessingFILTER_3.FILTER_3_TYPE)
				|| IsValidFILTER_3_FCY (_TIMP013ProcessingFILTER_3.FILTER_3_FCY)
				|| IsValidFILTER_3_GAIN (_TIMP013ProcessingFILTER_3.FILTER_3_GAIN)
				|| IsValidFILTER_3_SLOPE (_TIMP013ProcessingFILTER_3.FILTER_3_SLOPE)
				|| IsValidFILTER_3_SFT (_TIMP013ProcessingFILTER_3.FILTER_3_SFT)
				|| IsValidFILTER_3_BW (_TIMP013ProcessingFILTER_3.FILTER_3_BW)
				|| IsValidFILTER_3_ENABLE (_TIMP013ProcessingFILTER_3.FILTER_3_ENABLE)
				|| IsValidID (_TIMP013ProcessingFILTER_3.ID)
				|| IsValidRmrLabel (_TIMP013ProcessingFILTER_3.RmrLabel)
				);
		}

		/// <summary>
		/// Gets an array of the EPA configuration strings that can be used to send the set of settings to the Aud/RoomR.
		/// This method requires the ID parameter to be valid.
		/// </summary>
		/// <param name="configString">The xml configuration string that reflect the current settings.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// block 6 {Processing Subblock}, subblock id = _TIMP013ProcessingFILTER_3.ID
			string configBeginning = string.Format("{0},{1},", (ushort) 6, ID); 

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// The second number on each line is the parameter number, 1 to 7, matching the
		/// *_ParameterNumber properties.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line per parameter and never clears configString, so the caller starts
			// it empty or null. With ID 12 and TYPE 3 the first line is "6,12,6,1,3" followed by
			// CRLF.
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, FILTER_3_TYPE);
configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, FILTER_3_FCY);
configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, FILTER_3_GAIN);
configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, FILTER_3_SLOPE);
configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, FILTER_3_SFT);
configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, FILTER_3_BW);
configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, FILTER_3_ENABLE);

		}

		/// <summary>
		/// Gets an EPA configuration strings that can be used to send the set of settings to the Aud/RoomR.
		/// </summary>
		/// <param name="configString">The xml configuration string that reflect the current settings.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString rather than appending to it.
			configString = string.Format("{0},{1}", (ushort)6, ID);
		
		}


		/// <summary>
		/// Gets one of the EPA macro strings that can be used to send the set of settings to the Aud/RoomR.
		/// </summary>
		/// <param name="prefix">The xml configuration string that reflect the current settings.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// For any other subblock or parameter number, macrostring is left exactly as passed
			// in.
			if(subBlockNumber == 6)
			{

				switch(parameterNumber)
				{
					case 1:   macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE); break;
				case 2:   macrostring = string.Format("{0},{1}", prefix, FILTER_3_FCY); break;
				case 3:   macrostring = string.Format("{0},{1}", prefix, FILTER_3_GAIN); break;
				case 4:   macrostring = string.Format("{0},{1}", prefix, FILTER_3_SLOPE); break;
				case 5:   macrostring = string.Format("{0},{1}", prefix, FILTER_3_SFT); break;
				case 6:   macrostring = string.Format("{0},{1}", prefix, FILTER_3_BW); break;
				case 7:   macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE); break;

				}
			}

		}
		/// <summary>
		/// Gets the length of the paylod required for this EPA command
		/// </summary>
		/// <param name="payloadLength">The payload length in bytes of the resulting payload that will be formed from this class' parameters</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// block 6 {ProcessingFILTER_3}
			uint payloadLengthUINT = 	FILTER_3_TYPE_MaxParameterSize
+FILTER_3_FCY_MaxParameterSize
+FILTER_3_GAIN_MaxParameterSize
+FILTER_3_SLOPE_MaxParameterSize
+FILTER_3_SFT_MaxParameterSize
+FILTER_3_BW_MaxParameterSize
+FILTER_3_ENABLE_MaxParameterSize

+ID_MaxParameterSize;
			// The total is 3+10+7+7+3+7+6+0 = 43, returned as the decimal text "43". ID and
			// RmrLabel add nothing because their sizes are 0.
			payloadLength = string.Format("{0}", payloadLengthUINT);
		}

		/// <summary>
		/// Gets the EPA command payload that can be used to send the set of settings to the Aud/RoomR.
		/// </summary>
		/// <param name="payload">The command payload of the xml command string that reflects the current settings.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{

			// TYPE and ENABLE go through the number converter with their maximum sizes, while the
			// five strings are padded with NUL to their widths.
			payload  = payload + C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
payload = payload + FILTER_3_FCY.PadRight(10, '\0');
payload = payload + FILTER_3_GAIN.PadRight(7, '\0');
payload = payload + FILTER_3_SLOPE.PadRight(7, '\0');
payload = payload + FILTER_3_SFT.PadRight(3, '\0');
payload = payload + FILTER_3_BW.PadRight(7, '\0');
payload  = payload + C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);

		}

		/// <summary>
		/// Sets the parameters in this structure from an array of payload data
		/// </summary>
		/// <param name="payload">The command payload of an xml command string returned from the AUD/RoomR.</param>
		public virtual void SetEPACommandPayload(string payload)
		{

			int startIndex = 0;

			// startIndex goes in by ref, so any move past this field is left to the number reader
			// itself; the added 0 changes nothing. The string fields below move it by hand, by
			// their fixed widths of 10, 7, 7, 3 and 7.
			FILTER_3_TYPE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_3_TYPE_MaxParameterSize)); startIndex += 0;
// Substring throws ArgumentOutOfRangeException if the payload ends before this field does. Trim
// strips NUL padding from both ends only, so inner NULs and spaces stay.
FILTER_3_FCY = payload.Substring(startIndex, 10).Trim(new char[] {(char)0x0000}); startIndex += 10;
FILTER_3_GAIN = payload.Substring(startIndex, 7).Trim(new char[] {(char)0x0000}); startIndex += 7;
FILTER_3_SLOPE = payload.Substring(startIndex, 7).Trim(new char[] {(char)0x0000}); startIndex += 7;
FILTER_3_SFT = payload.Substring(startIndex, 3).Trim(new char[] {(char)0x0000}); startIndex += 3;
FILTER_3_BW = payload.Substring(startIndex, 7).Trim(new char[] {(char)0x0000}); startIndex += 7;
FILTER_3_ENABLE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_3_ENABLE_MaxParameterSize)); startIndex += 0;

		}

		/// <summary>
		/// Validates the FILTER_3_TYPE parameter.
		/// </summary>
		/// <param name="filter_3_type">Parameter to validate.</param>
		/// <returns>true if the filter_3_type is valid, false if it is not.</returns>
		protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
		{
			bool result = true;
			if(filter_3_type < 0 || filter_3_type > 11)
			{
				result = false;
			}
			else if( ((filter_3_type % 1) != 0) && (filter_3_type != 11) )
			{
				result = false;
			}

			return result;

		}

		/// <summary>
		/// Validates the FILTER_3_FCY parameter.
		/// </summary>
		/// <param name="filter_3_fcy">Parameter to validate.</param>
		/// <returns>true if the filter_3_fcy is valid, false if it is not.</returns>
		protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
		{
			bool result = true;
			if(filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)
			{
				result = false;
			}

			return result;

		}

		/// <summary>
		/// Validates the FILTER_3_GAIN parameter.
		/// </summary>
		/// <param name="filter_3_gain">Parameter to validate.</param>
		/// <returns>true if the filter_3_gain is valid, false if it is not.</returns>
		protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
		{
			bool result = true;
			if(filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)
			{
				result = false;
			}

			return result;

		}

		/// <summary>
		/// Validates the FILTER_3_SLOPE parameter.
		/// </summary>
		/// <param name="filter_3_slope">Parameter to validate.</param>
		/// <returns>true if the filter_3_slope is valid, false if it is not.</returns>
		protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
		{
			bool result = true;
			if(filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)
			{
				result = false;
			}

			return result;

		}

		/// <summary>
		/// Validates the FILTER_3_SFT parameter.
		/// </summary>
		/// <param name="filter_3_sft">Parameter to validate.</param>
		/// <returns>true if the filter_3_sft is valid, false if it is not.</returns>
		protected bool IsValidFILTER_3_SFT(string filter_3_sft)
		{
			bool result = true;
			if(filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)
			{
				result = false;
			}

			return result;

		}

		/// <summary>
		/// Validates the FILTER_3_BW parameter.
		/// </summary>
		/// <param name="filter_3_bw">Parameter to validate.</param>
		/// <returns>true if the filter_3_bw is valid, false if it is not.</returns>
		protected bool IsValidFILTER_3_BW(string filter_3_bw)
		{
			bool result = true;
			if(filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)
			{
				result = false;
			}

			return result;

		}

		/// <summary>
		/// Validates the FILTER_3_ENABLE parameter.
		/// </summary>
		/// <param name="filter_3_enable">Parameter to validate.</param>
		/// <returns>true if the filter_3_enable is valid, false if it is not.</returns>
		protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
		{
			bool result = true;
			if(filter_3_enable < 0 || filter_3_enable > 2)
			{
				result = false;
			}
			else if( ((filter_3_enable % 1) != 0) && (filter_3_enable != 2) )
			{
				result = false;
			}

			return result;

		}

		/// <summary>
		/// Validates the ID parameter.
		/// </summary>
		/// <param name="id">Parameter to validate.</param>
		/// <returns>true if the id is valid, false if it is not.</returns>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if(id < 0 || id > 4294967040)
			{
				result = false;
			}
			else if( ((id % 1) != 0) && (id != 4294967040) )
			{
				result = false;
			}

			return result;

		}

		/// <summary>
		/// Validates the RmrLabel parameter.
		/// </summary>
		/// <param name="rmrlabel">Parameter to validate.</param>
		/// <returns>true if the rmrlabel is valid, false if it is not.</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			// RmrLabel allows up to 255 characters, but it appears in no config, macro or payload
			// string built here.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}

			return result;

		}


		/// <summary>
		/// The PropertyChanged event manages sending a notification to properties bound to this class.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the PropertyChanged notification when OnPropertyChanged is called.
		/// </summary>
		/// <param name="name"></param>
		protected virtual void OnPropertyChanged(string name) 
		{
			// A notification is raised only when there is a subscriber and _SendNotification is
			// set.
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}


	}
}
