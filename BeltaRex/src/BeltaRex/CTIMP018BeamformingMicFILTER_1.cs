/*
 * Holds the settings of one filter in a private sequential struct, behind properties that clamp or
 * validate each assignment and raise PropertyChanged. The settings are a type code (0..11), five
 * text fields for frequency, gain, slope, SFT and bandwidth, an enable code (0..2), a numeric ID
 * and a label. They are serialized for sub-block 10 as seven config lines numbered 1 to 7, a group
 * key "10,<ID>", a per-parameter macro string, and a fixed-width command payload whose slot widths
 * total 43. SetEPACommandPayload reads that payload back in the same order. Each text field's
 * length limit equals its payload slot width, so an accepted value always fits its slot.
 */
using RenneMex;
namespace BeltaRex
{
	using System;

	using System.ComponentModel;
			using System.Runtime.InteropServices;

	public class CTIMP018BeamformingMicFILTER_1 : INotifyPropertyChanged
	{
	
		#region Constructors
		///////////////////////////////////////////////////////////////////////
		public CTIMP018BeamformingMicFILTER_1()
		{
			// The five text fields and the label start null in the struct. They are set to empty
			// strings here, and SetDefaultValues then reassigns every field through the setters.
			_TIMP018BeamformingMicFILTER_1.FILTER_1_FCY = string.Empty;
			_TIMP018BeamformingMicFILTER_1.FILTER_1_GAIN = string.Empty;
			_TIMP018BeamformingMicFILTER_1.FILTER_1_SLOPE = string.Empty;
			_TIMP018BeamformingMicFILTER_1.FILTER_1_SFT = string.Empty;
			_TIMP018BeamformingMicFILTER_1.FILTER_1_BW = string.Empty;
			_TIMP018BeamformingMicFILTER_1.RmrLabel = string.Empty;
			SetDefaultValues();
		}
		
		///////////////////////////////////////////////////////////////////////
		public CTIMP018BeamformingMicFILTER_1( CTIMP018BeamformingMicFILTER_1 timp018beamformingmicfilter_1 ) : this ()
		{
			// this() runs first to set the defaults. The copy then goes through all nine setters,
			// so the source values are clamped and validated again. A null argument throws
			// NullReferenceException in SetValues.
			SetValues(timp018beamformingmicfilter_1);
		} 
		
		///////////////////////////////////////////////////////////////////////
		~CTIMP018BeamformingMicFILTER_1()
		{
		}			
	
		#endregion
		
		#region P-Invoke Data
		/// <summary>
		/// Fields are laid out in declaration order with 1-byte packing. The properties read and
		/// write this struct directly.
		/// </summary>
		[ StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto ) ]
		///////////////////////////////////////////////////////////////////////
		private struct STIMP018BeamformingMicFILTER_1
		{
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: [0, 11]
		     /// Unit: 
		     /// </summary>
		     public byte FILTER_1_TYPE;
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: (null)
		     /// Unit: 
		     /// </summary>
		     public string FILTER_1_FCY;
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: (null)
		     /// Unit: 
		     /// </summary>
		     public string FILTER_1_GAIN;
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: (null)
		     /// Unit: 
		     /// </summary>
		     public string FILTER_1_SLOPE;
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: (null)
		     /// Unit: 
		     /// </summary>
		     public string FILTER_1_SFT;
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: (null)
		     /// Unit: 
		     /// </summary>
		     public string FILTER_1_BW;
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: [0, 2]
		     /// Unit: 
		     /// </summary>
		     public byte FILTER_1_ENABLE;
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: [0, 4294967040]
		     /// Unit: 
		     /// </summary>
		     public uint ID; // 1041
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: (null)
		     /// Unit: 
		     /// </summary>
		     public string RmrLabel; // 65538
		}
	
	private STIMP018BeamformingMicFILTER_1 _TIMP018BeamformingMicFILTER_1 = new STIMP018BeamformingMicFILTER_1();
		
		#endregion	
		
		#region Properties

		

		public byte FILTER_1_TYPE
		{
			set
			{
				byte lValue = value;
				// Type codes above 11 are clamped, not rejected. For example, 200 is stored as 11
				// and raises PropertyChanged.
				if ( lValue > 11 )
				{
					lValue = 11;	 
				}
				if ( lValue < 0 )
				{
					lValue = 0;	 
				}
				if ( IsValidFILTER_1_TYPE(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE = lValue;
				OnPropertyChanged("FILTER_1_TYPE");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE; }
		}
		

		public string FILTER_1_FCY
		{
			set
			{
				string lValue = value;
				// A null value or one over 10 characters is dropped without an exception. The old
				// value stays and no event fires. The limit equals the FCY payload slot width.
				if ( IsValidFILTER_1_FCY(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.FILTER_1_FCY = lValue;
				OnPropertyChanged("FILTER_1_FCY");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_FCY; }
		}
		

		public string FILTER_1_GAIN
		{
			set
			{
				string lValue = value;
				// Same pattern with a limit of 7, which matches the GAIN slot width.
				if ( IsValidFILTER_1_GAIN(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.FILTER_1_GAIN = lValue;
				OnPropertyChanged("FILTER_1_GAIN");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_GAIN; }
		}
		

		public string FILTER_1_SLOPE
		{
			set
			{
				string lValue = value;
				// A null value or one over 7 characters is dropped and the previous slope is kept.
				if ( IsValidFILTER_1_SLOPE(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.FILTER_1_SLOPE = lValue;
				OnPropertyChanged("FILTER_1_SLOPE");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_SLOPE; }
		}
		

		public string FILTER_1_SFT
		{
			set
			{
				string lValue = value;
				// SFT allows at most 3 characters, which is also its slot width in the payload.
				if ( IsValidFILTER_1_SFT(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.FILTER_1_SFT = lValue;
				OnPropertyChanged("FILTER_1_SFT");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_SFT; }
		}
		

		public string FILTER_1_BW
		{
			set
			{
				string lValue = value;
				// BW allows at most 7 characters, matching its payload slot.
				if ( IsValidFILTER_1_BW(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.FILTER_1_BW = lValue;
				OnPropertyChanged("FILTER_1_BW");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_BW; }
		}
		

		public byte FILTER_1_ENABLE
		{
			set
			{
				byte lValue = value;
				// Enable codes above 2 are clamped to 2, so 5 is stored as 2.
				if ( lValue > 2 )
				{
					lValue = 2;	 
				}
				if ( lValue < 0 )
				{
					lValue = 0;	 
				}
				if ( IsValidFILTER_1_ENABLE(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE = lValue;
				OnPropertyChanged("FILTER_1_ENABLE");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE; }
		}
		

		public uint ID
		{
			set
			{
				uint lValue = value;
				// For example, uint.MaxValue is stored as 4294967040 and accepted.
				if ( lValue > 4294967040 )
				{
					lValue = 4294967040;	 
				}
				if ( lValue < 0 )
				{
					lValue = 0;	 
				}
				if ( IsValidID(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.ID = lValue;
				OnPropertyChanged("ID");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.ID; }
		}
		

		public string RmrLabel
		{
			set
			{
				string lValue = value;
				// A null label, or one longer than 255 characters, is dropped and the previous
				// label is kept.
				if ( IsValidRmrLabel(lValue) )
            	{
			    	_TIMP018BeamformingMicFILTER_1.RmrLabel = lValue;
				OnPropertyChanged("RmrLabel");
				}
		
			}
			get { return _TIMP018BeamformingMicFILTER_1.RmrLabel; }
		}
		
		#endregion

		#region EPAProtocol Properties
		public static uint FILTER_1_TYPE_ParameterNumber
		{
			get 
			{
				// Parameter numbers 1 to 7 follow the same order as the config lines, the macro
				// switch cases and the payload slots.
				return 1;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
		public static uint FILTER_1_TYPE_MaxParameterSize
		{
			get 
			{
				// Width 3 is larger than the two digits of the largest type code, 11.
				return 3;
			}
		}
		
		public static uint FILTER_1_TYPE_PropertyID
		{
			get 
			{
				return 30;
			}
		}
		
		
		
		public static uint FILTER_1_FCY_ParameterNumber
		{
			get 
			{
				return 2;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
		public static uint FILTER_1_FCY_MaxParameterSize
		{
			get 
			{
				// Width 10 serves as the padding length in the payload, the read length in
				// SetEPACommandPayload and the longest FCY that IsValidFILTER_1_FCY accepts.
				return 10;
			}
		}
		
		public static uint FILTER_1_FCY_PropertyID
		{
			get 
			{
				return 31;
			}
		}
		
		
		
		public static uint FILTER_1_GAIN_ParameterNumber
		{
			get 
			{
				return 3;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
		public static uint FILTER_1_GAIN_MaxParameterSize
		{
			get 
			{
				return 7;
			}
		}
		
		public static uint FILTER_1_GAIN_PropertyID
		{
			get 
			{
				return 32;
			}
		}
		
		
		
		public static uint FILTER_1_SLOPE_ParameterNumber
		{
			get 
			{
				return 4;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
		public static uint FILTER_1_SLOPE_MaxParameterSize
		{
			get 
			{
				return 7;
			}
		}
		
		public static uint FILTER_1_SLOPE_PropertyID
		{
			get 
			{
				return 33;
			}
		}
		
		
		
		public static uint FILTER_1_SFT_ParameterNumber
		{
			get 
			{
				return 5;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
		public static uint FILTER_1_SFT_MaxParameterSize
		{
			get 
			{
				return 3;
			}
		}
		
		public static uint FILTER_1_SFT_PropertyID
		{
			get 
			{
				return 34;
			}
		}
		
		
		
		public static uint FILTER_1_BW_ParameterNumber
		{
			get 
			{
				return 6;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
		public static uint FILTER_1_BW_MaxParameterSize
		{
			get 
			{
				return 7;
			}
		}
		
		public static uint FILTER_1_BW_PropertyID
		{
			get 
			{
				return 35;
			}
		}
		
		
		
		public static uint FILTER_1_ENABLE_ParameterNumber
		{
			get 
			{
				return 7;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
		public static uint FILTER_1_ENABLE_MaxParameterSize
		{
			get 
			{
				// The ENABLE slot is 6 wide, although its value has one digit. Writing and reading
				// both use this width, so the two stay in step.
				return 6;
			}
		}
		
		public static uint FILTER_1_ENABLE_PropertyID
		{
			get 
			{
				return 36;
			}
		}
		
		
		
		public static uint ID_ParameterNumber
		{
			get 
			{
				// ID and RmrLabel have parameter number 0 and slot size 0. They get no config line
				// of their own and no payload slot.
				return 0;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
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
				return 1041;
			}
		}
		
		
		
		public static uint RmrLabel_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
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
				return 65538;
			}
		}
		
		
		#endregion EPAPRotocol Properties
		
		#region EPAProtocol Methods
		///////////////////////////////////////////////////////////////////////
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so subscribers receive one PropertyChanged
			// per field, nine in all.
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
				
		///////////////////////////////////////////////////////////////////////
		public void SetValues( CTIMP018BeamformingMicFILTER_1 timp018beamformingmicfilter_1 )
		{
			// Fields are copied in struct order through the setters, so each value is clamped or
			// validated on the way in.
			FILTER_1_TYPE = timp018beamformingmicfilter_1.FILTER_1_TYPE;
			FILTER_1_FCY = timp018beamformingmicfilter_1.FILTER_1_FCY;
			FILTER_1_GAIN = timp018beamformingmicfilter_1.FILTER_1_GAIN;
			FILTER_1_SLOPE = timp018beamformingmicfilter_1.FILTER_1_SLOPE;
			FILTER_1_SFT = timp018beamformingmicfilter_1.FILTER_1_SFT;
			FILTER_1_BW = timp018beamformingmicfilter_1.FILTER_1_BW;
			FILTER_1_ENABLE = timp018beamformingmicfilter_1.FILTER_1_ENABLE;
			ID = timp018beamformingmicfilter_1.ID;
			RmrLabel = timp018beamformingmicfilter_1.RmrLabel;
		}
				
		///////////////////////////////////////////////////////////////////////
		public override bool Equals( object other )
		{
			// Compares all nine struct fields, with strings compared by value. Because the type
			// test uses is, a derived instance can compare equal.
			return (other is CTIMP018BeamformingMicFILTER_1) && (_TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE) && (_TIMP018BeamformingMicFILTER_1.FILTER_1_FCY == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_FCY) && (_TIMP018BeamformingMicFILTER_1.FILTER_1_GAIN == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_GAIN) && (_TIMP018BeamformingMicFILTER_1.FILTER_1_SLOPE == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_SLOPE) && (_TIMP018BeamformingMicFILTER_1.FILTER_1_SFT == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_SFT) && (_TIMP018BeamformingMicFILTER_1.FILTER_1_BW == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_BW) && (_TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE) && (_TIMP018BeamformingMicFILTER_1.ID == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.ID) && (_TIMP018BeamformingMicFILTER_1.RmrLabel == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.RmrLabel);
		}
		
		///////////////////////////////////////////////////////////////////////
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
				
		///////////////////////////////////////////////////////////////////////
		public virtual bool IsValid()
		{
			return IsValidFILTER_1_TYPE(_TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE) || IsValidFILTER_1_FCY(_TIMP018BeamformingMicFILTER_1.FILTER_1_FCY) || IsValidFILTER_1_GAIN(_TIMP018BeamformingMicFILTER_1.FILTER_1_GAIN) || IsValidFILTER_1_SLOPE(_TIMP018BeamformingMicFILTER_1.FILTER_1_SLOPE) || IsValidFILTER_1_SFT(_TIMP018BeamformingMicFILTER_1.FILTER_1_SFT) || IsValidFILTER_1_BW(_TIMP018BeamformingMicFILTER_1.FILTER_1_BW) || IsValidFILTER_1_ENABLE(_TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE) || IsValidID(_TIMP018BeamformingMicFILTER_1.ID) || IsValidRmrLabel(_TIMP018BeamformingMicFILTER_1.RmrLabel);
		}
		
		///////////////////////////////////////////////////////////////////////
		public virtual void GetEPAConfigString(ref string configString )
		{
 			// Builds the prefix "10,<ID>,", which the overload places in front of each of the
 			// seven lines.
 			string configBeginning = string.Format("{0},{1},",(ushort)10,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		///////////////////////////////////////////////////////////////////////
		public virtual void GetEPAConfigString(string configBeginning, ref string configString )
		{
			// Appends seven lines, one per parameter 1..7, to whatever configString already holds.
			// For example, ID 3 and type 2 give "10,3,10,1,2\r\n" first. Text fields are written
			// as stored, so an empty FCY gives "10,3,10,2,\r\n".
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)10, 1, FILTER_1_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)10, 2, FILTER_1_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)10, 3, FILTER_1_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)10, 4, FILTER_1_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)10, 5, FILTER_1_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)10, 6, FILTER_1_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)10, 7, FILTER_1_ENABLE);
		}
		
		///////////////////////////////////////////////////////////////////////
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Replaces configString entirely rather than appending. For example, ID 3 gives
			// "10,3".
			configString = string.Format("{0},{1}", (ushort)10, ID);		
		}

		///////////////////////////////////////////////////////////////////////
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macroPrefixPart = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 10 is handled. Parameters 1..7 select a field, and macrostring
			// becomes the prefix, a comma and that field's value. Any other sub-block or parameter
			// leaves macrostring unchanged.
			if(subBlockNumber == 10)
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
				}
			}
		}
		
		///////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAPayloadLength(ref string payloadLength ) // return sum of parametersize for all parameters in the sb
		{
			// The sum is 3+10+7+7+3+7+6+0 = 43, which matches the slot widths written by
			// GetEPACommandPayload. ID adds nothing and the label is not counted.
			uint count = FILTER_1_TYPE_MaxParameterSize + FILTER_1_FCY_MaxParameterSize + FILTER_1_GAIN_MaxParameterSize + FILTER_1_SLOPE_MaxParameterSize + FILTER_1_SFT_MaxParameterSize + FILTER_1_BW_MaxParameterSize + FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",count);
		}

		///////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPACommandPayload (ref string payload)
		{
			// The order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE must match the read order in
			// SetEPACommandPayload. Numeric fields go through C1Packet with their slot width and
			// digit count. String fields are padded with NUL to their widths.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			// PadRight only lengthens a string, and validation caps FCY at 10 characters, so this
			// slot stays exactly 10 characters. For example, "1000" is followed by six NULs.
			payload = payload + FILTER_1_FCY.PadRight((int)FILTER_1_FCY_MaxParameterSize, '\0');
			payload = payload + FILTER_1_GAIN.PadRight((int)FILTER_1_GAIN_MaxParameterSize, '\0');
			payload = payload + FILTER_1_SLOPE.PadRight((int)FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload = payload + FILTER_1_SFT.PadRight((int)FILTER_1_SFT_MaxParameterSize, '\0');
			payload = payload + FILTER_1_BW.PadRight((int)FILTER_1_BW_MaxParameterSize, '\0');
			// ENABLE is written into a 6-character slot even though its value is a single digit.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
		}
		
		///////////////////////////////////////////////////////////////////////////////
		public virtual void SetEPACommandPayload (string payload)
		{
            int j = 0;
			// j starts at 0 and is passed by ref. The FCY substring below starts at j as this call
			// leaves it, with no separate advance here.
			FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref j, FILTER_1_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload ends before the slot
			// does. Trim strips NULs at both ends, so "1k" followed by eight NULs reads back as
			// "1k".
			FILTER_1_FCY = (payload.Substring(j, (int)FILTER_1_FCY_MaxParameterSize)).Trim(Convert.ToChar(0));
			// The cursor skips the full slot width, however much text the slot held.
			j += (int)FILTER_1_FCY_MaxParameterSize;
			FILTER_1_GAIN = (payload.Substring(j, (int)FILTER_1_GAIN_MaxParameterSize)).Trim(Convert.ToChar(0));
			j += (int)FILTER_1_GAIN_MaxParameterSize;
			FILTER_1_SLOPE = (payload.Substring(j, (int)FILTER_1_SLOPE_MaxParameterSize)).Trim(Convert.ToChar(0));
			j += (int)FILTER_1_SLOPE_MaxParameterSize;
			FILTER_1_SFT = (payload.Substring(j, (int)FILTER_1_SFT_MaxParameterSize)).Trim(Convert.ToChar(0));
			j += (int)FILTER_1_SFT_MaxParameterSize;
			FILTER_1_BW = (payload.Substring(j, (int)FILTER_1_BW_MaxParameterSize)).Trim(Convert.ToChar(0));
			j += (int)FILTER_1_BW_MaxParameterSize;
			// Convert.ToByte throws for a parsed number outside 0..255. Values from 3 to 255 are
			// accepted and clamped to 2 by the setter.
			FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref j, FILTER_1_ENABLE_MaxParameterSize));
		}
		#endregion EPAProtocol Methods
		
		#region Validation Methods
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
		{
			bool bValid = true;
			// Accepts 0..11 inclusive.
			if ( filter_1_type < 0 || filter_1_type > 11 )
			{
				bValid = false;	
			}
			else if ( ( filter_1_type % 1 != 0 ) && ( filter_1_type != 11 ) )
			{
				bValid = false;	
			}
			return bValid;
		}
		
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
		{
			bool bValid = true;
			// Rejects null and anything over 10 characters. An empty string passes, so the
			// defaults are valid.
			if ( filter_1_fcy == null || filter_1_fcy.Length < 0 || filter_1_fcy.Length > 10)
			{
				bValid = false;	
			}
			return bValid;
		}
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
		{
			bool bValid = true;
			if ( filter_1_gain == null || filter_1_gain.Length < 0 || filter_1_gain.Length > 7)
			{
				bValid = false;	
			}
			return bValid;
		}
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
		{
			bool bValid = true;
			if ( filter_1_slope == null || filter_1_slope.Length < 0 || filter_1_slope.Length > 7)
			{
				bValid = false;	
			}
			return bValid;
		}
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidFILTER_1_SFT(string filter_1_sft)
		{
			bool bValid = true;
			// Rejects null and anything over 3 characters.
			if ( filter_1_sft == null || filter_1_sft.Length < 0 || filter_1_sft.Length > 3)
			{
				bValid = false;	
			}
			return bValid;
		}
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidFILTER_1_BW(string filter_1_bw)
		{
			bool bValid = true;
			if ( filter_1_bw == null || filter_1_bw.Length < 0 || filter_1_bw.Length > 7)
			{
				bValid = false;	
			}
			return bValid;
		}
		
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
		{
			bool bValid = true;
			// Accepts 0..2 inclusive.
			if ( filter_1_enable < 0 || filter_1_enable > 2 )
			{
				bValid = false;	
			}
			else if ( ( filter_1_enable % 1 != 0 ) && ( filter_1_enable != 2 ) )
			{
				bValid = false;	
			}
			return bValid;
		}
		
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidID(uint id)
		{
			bool bValid = true;
			if ( id < 0 || id > 4294967040 )
			{
				bValid = false;	
			}
			else if ( ( id % 1 != 0 ) && ( id != 4294967040 ) )
			{
				bValid = false;	
			}
			return bValid;
		}
		
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bValid = true;
			// Rejects null and labels longer than 255 characters; an empty string passes.
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				bValid = false;	
			}
			return bValid;
		}
		#endregion
		
		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		private bool _SendNotification = true;

		protected virtual void OnPropertyChanged(string name)
		{
			// The event is raised only when there is at least one subscriber and _SendNotification
			// is true.
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this,new PropertyChangedEventArgs(name));
				}
			}
		}
		#endregion INotifyPropertyChanged Members
		
	
	}
}
