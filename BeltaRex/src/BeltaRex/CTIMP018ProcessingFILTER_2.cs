/*
 * Holds one filter's settings: a type code, an enable code and an ID number, plus five text values
 * and a label, all in one private struct. Every write goes through a property setter that clamps
 * numbers, rejects values that fail the matching IsValid check, and raises PropertyChanged. The
 * class turns these values into text in three ways: comma-separated config lines, single macro
 * entries, and a fixed-width payload. SetEPACommandPayload reads that same fixed-width layout
 * back, so the field order and the MaxParameterSize widths must stay the same on both sides.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// 1041 : ID
    /// 65538 : RmrLabel
    /// 1 : FILTER_2_TYPE
    /// 2 : FILTER_2_FCY
    /// 3 : FILTER_2_GAIN
    /// 4 : FILTER_2_SLOPE
    /// 5 : FILTER_2_SFT
    /// 6 : FILTER_2_BW
    /// 7 : FILTER_2_ENABLE
    public class CTIMP018ProcessingFILTER_2 :INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack=1 fixes the field order and leaves no padding; the nine
        /// fields match the nine public properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_2 
        {
            public Byte	    FILTER_2_TYPE;			
            public string	FILTER_2_FCY;			
            public string	FILTER_2_GAIN;			
            public string	FILTER_2_SLOPE;			
            public string	FILTER_2_SFT;			
            public string	FILTER_2_BW;			
            public Byte	    FILTER_2_ENABLE;			
            public UInt32 	ID;				
            public string	RmrLabel;			
        }
                
        /// <summary>
        /// Holds all instance state. Equals and IsValid read it directly, and everything else reads
        /// it through the properties.
        /// </summary>
        private STIMP018ProcessingFILTER_2	_TIMP018ProcessingFILTER_2;
        /// <summary>
        /// Notifications go out only while this is true and a handler is attached.
        /// </summary>
        private bool						_SendNotification = true;
		
		/// <summary>
		/// The strings are set to Empty here, so no string field is null before SetDefaultValues
		/// runs its setters. Those setters raise PropertyChanged, but no handler can be attached
		/// yet at this point.
		/// </summary>
		public CTIMP018ProcessingFILTER_2()
		{
		
			_TIMP018ProcessingFILTER_2.FILTER_2_FCY = string.Empty;
			_TIMP018ProcessingFILTER_2.FILTER_2_GAIN = string.Empty;
			_TIMP018ProcessingFILTER_2.FILTER_2_SLOPE = string.Empty;
			_TIMP018ProcessingFILTER_2.FILTER_2_SFT = string.Empty;
			_TIMP018ProcessingFILTER_2.FILTER_2_BW = string.Empty;
			_TIMP018ProcessingFILTER_2.RmrLabel = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so each copied
		/// value is checked again. A null source throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP018ProcessingFILTER_2(CTIMP018ProcessingFILTER_2 timp018processingfilter_2)
			: this()
		{
			SetValues(timp018processingfilter_2);
		}
	

		~CTIMP018ProcessingFILTER_2()
		{
		
		}
	
		/// <summary>
		/// Values above 11 are clamped to 11 before the check, so 200 is stored as 11. A value that
		/// fails IsValidFILTER_2_TYPE is ignored: the old value stays and no event is raised.
		/// </summary>
		public Byte FILTER_2_TYPE
		{
			get { return _TIMP018ProcessingFILTER_2.FILTER_2_TYPE; }
			set
			{
				Byte temp = value;
				if(temp > 11)
				{
					temp = 11;
				}
				if(temp < 0)
				{
					temp = 0;
				}
				if(IsValidFILTER_2_TYPE(temp))
				{
					_TIMP018ProcessingFILTER_2.FILTER_2_TYPE = temp;
					OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}
		/// <summary>
		/// A null string or one longer than 10 characters is ignored. For example, "12345678901"
		/// has 11 characters, so it leaves the old value in place. This limit equals
		/// FILTER_2_FCY_MaxParameterSize, which keeps the padded payload field at exactly 10
		/// characters.
		/// </summary>
		public string FILTER_2_FCY
		{
			get { return _TIMP018ProcessingFILTER_2.FILTER_2_FCY; }
			set
			{
				string temp = value;
				if(IsValidFILTER_2_FCY(temp))
				{
					_TIMP018ProcessingFILTER_2.FILTER_2_FCY = temp;
					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}
		/// <summary>
		/// Accepts non-null strings of up to 7 characters, the same as the payload width; anything
		/// else is ignored without an event.
		/// </summary>
		public string FILTER_2_GAIN
		{
			get { return _TIMP018ProcessingFILTER_2.FILTER_2_GAIN; }
			set
			{
				string temp = value;
				if(IsValidFILTER_2_GAIN(temp))
				{
					_TIMP018ProcessingFILTER_2.FILTER_2_GAIN = temp;
					OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		}
		/// <summary>
		/// Accepts non-null strings of up to 7 characters, matching the payload width.
		/// </summary>
		public string FILTER_2_SLOPE
		{
			get { return _TIMP018ProcessingFILTER_2.FILTER_2_SLOPE; }
			set
			{
				string temp = value;
				if(IsValidFILTER_2_SLOPE(temp))
				{
					_TIMP018ProcessingFILTER_2.FILTER_2_SLOPE = temp;
					OnPropertyChanged("FILTER_2_SLOPE");
				}
			}
		}
		/// <summary>
		/// Accepts non-null strings of up to 3 characters, matching the payload width.
		/// </summary>
		public string FILTER_2_SFT
		{
			get { return _TIMP018ProcessingFILTER_2.FILTER_2_SFT; }
			set
			{
				string temp = value;
				if(IsValidFILTER_2_SFT(temp))
				{
					_TIMP018ProcessingFILTER_2.FILTER_2_SFT = temp;
					OnPropertyChanged("FILTER_2_SFT");
				}
			}
		}
		/// <summary>
		/// Accepts non-null strings of up to 7 characters, matching the payload width.
		/// </summary>
		public string FILTER_2_BW
		{
			get { return _TIMP018ProcessingFILTER_2.FILTER_2_BW; }
			set
			{
				string temp = value;
				if(IsValidFILTER_2_BW(temp))
				{
					_TIMP018ProcessingFILTER_2.FILTER_2_BW = temp;
					OnPropertyChanged("FILTER_2_BW");
				}
			}
		}
		/// <summary>
		/// Values above 2 are clamped to 2, so 9 is stored as 2.
		/// </summary>
		public Byte FILTER_2_ENABLE
		{
			get { return _TIMP018ProcessingFILTER_2.FILTER_2_ENABLE; }
			set
			{
				Byte temp = value;
				if(temp > 2)
				{
					temp = 2;
				}
				if(temp < 0)
				{
					temp = 0;
				}
				if(IsValidFILTER_2_ENABLE(temp))
				{
					_TIMP018ProcessingFILTER_2.FILTER_2_ENABLE = temp;
					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}
		/// <summary>
		/// Values above 0xFFFFFF00 are clamped to 0xFFFFFF00 and then stored.
		/// </summary>
		public UInt32 ID
		{
			get { return _TIMP018ProcessingFILTER_2.ID; }	
			set
			{
				UInt32 temp = value;
				if(temp > 0xFFFFFF00)
				{
					temp = 0xFFFFFF00;
				}
				if(temp < 0x00000000)
				{
					temp = 0x00000000;
				}
				if(IsValidID(temp))
				{
					_TIMP018ProcessingFILTER_2.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Accepts non-null strings of up to 255 characters. The label takes no part in any config,
		/// macro or payload output.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP018ProcessingFILTER_2.RmrLabel; }
			set
			{
				string temp = value;
				if(IsValidRmrLabel(temp))
				{
					_TIMP018ProcessingFILTER_2.RmrLabel = temp;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// 1041 : ID
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		/// <summary>
		/// A width of 0 means the ID adds nothing to the total in GetEPAPayloadLength.
		/// </summary>
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 1041; } }

		/// 65538 : RmrLabel
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

		/// 1 : FILTER_2_TYPE
		public static UInt32 FILTER_2_TYPE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// The ParameterNumber values 1 to 7 are the same numbers written by GetEPAConfigString and
		/// matched in GetEPAMacroString's switch. Each MaxParameterSize is the field width used in
		/// the command payload.
		/// </summary>
		public static UInt32 FILTER_2_TYPE_MaxParameterSize { get { return 3; } }
		public static UInt32 FILTER_2_TYPE_PropertyID { get { return 37; } }

		/// 2 : FILTER_2_FCY
		public static UInt32 FILTER_2_FCY_ParameterNumber { get { return 2; } }
		public static UInt32 FILTER_2_FCY_MaxParameterSize { get { return 10; } }
		public static UInt32 FILTER_2_FCY_PropertyID { get { return 38; } }

		/// 3 : FILTER_2_GAIN
		public static UInt32 FILTER_2_GAIN_ParameterNumber { get { return 3; } }
		public static UInt32 FILTER_2_GAIN_MaxParameterSize { get { return 7; } }
		public static UInt32 FILTER_2_GAIN_PropertyID { get { return 39; } }

		/// 4 : FILTER_2_SLOPE
		public static UInt32 FILTER_2_SLOPE_ParameterNumber { get { return 4; } }
		public static UInt32 FILTER_2_SLOPE_MaxParameterSize { get { return 7; } }
		public static UInt32 FILTER_2_SLOPE_PropertyID { get { return 40; } }

		/// 5 : FILTER_2_SFT
		public static UInt32 FILTER_2_SFT_ParameterNumber { get { return 5; } }
		public static UInt32 FILTER_2_SFT_MaxParameterSize { get { return 3; } }
		public static UInt32 FILTER_2_SFT_PropertyID { get { return 41; } }

		/// 6 : FILTER_2_BW
		public static UInt32 FILTER_2_BW_ParameterNumber { get { return 6; } }
		public static UInt32 FILTER_2_BW_MaxParameterSize { get { return 7; } }
		public static UInt32 FILTER_2_BW_PropertyID { get { return 42; } }

		/// 7 : FILTER_2_ENABLE
		public static UInt32 FILTER_2_ENABLE_ParameterNumber { get { return 7; } }
		public static UInt32 FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }
		public static UInt32 FILTER_2_ENABLE_PropertyID { get { return 43; } }

		/// <summary>
		/// Assigns through the setters, so each default passes validation and raises
		/// PropertyChanged if a handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_2_TYPE = 0;
			FILTER_2_FCY = "";
			FILTER_2_GAIN = "";
			FILTER_2_SLOPE = "";
			FILTER_2_SFT = "";
			FILTER_2_BW = "";
			FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
		}

		/// <summary>
		/// Copies in a fixed order through the setters; a value is stored only if it passes this
		/// object's checks.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFILTER_2 timp018processingfilter_2)
		{
			FILTER_2_TYPE = timp018processingfilter_2.FILTER_2_TYPE;
			FILTER_2_FCY = timp018processingfilter_2.FILTER_2_FCY;
			FILTER_2_GAIN = timp018processingfilter_2.FILTER_2_GAIN;
			FILTER_2_SLOPE = timp018processingfilter_2.FILTER_2_SLOPE;
			FILTER_2_SFT = timp018processingfilter_2.FILTER_2_SFT;
			FILTER_2_BW = timp018processingfilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp018processingfilter_2.FILTER_2_ENABLE;
			ID = timp018processingfilter_2.ID;
			RmrLabel = timp018processingfilter_2.RmrLabel;
		}

		/// <summary>
		/// Compares the struct fields directly, including the label. The strings use ==, which
		/// compares their contents rather than their references.
		/// </summary>
		public override bool Equals(object other)
		{
		
			return ( other is CTIMP018ProcessingFILTER_2 &&
						_TIMP018ProcessingFILTER_2.FILTER_2_TYPE==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.FILTER_2_TYPE &&
						_TIMP018ProcessingFILTER_2.FILTER_2_FCY==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.FILTER_2_FCY &&
						_TIMP018ProcessingFILTER_2.FILTER_2_GAIN==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.FILTER_2_GAIN &&
						_TIMP018ProcessingFILTER_2.FILTER_2_SLOPE==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.FILTER_2_SLOPE &&
						_TIMP018ProcessingFILTER_2.FILTER_2_SFT==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.FILTER_2_SFT &&
						_TIMP018ProcessingFILTER_2.FILTER_2_BW==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.FILTER_2_BW &&
						_TIMP018ProcessingFILTER_2.FILTER_2_ENABLE==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.FILTER_2_ENABLE &&
						_TIMP018ProcessingFILTER_2.ID==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.ID &&
						_TIMP018ProcessingFILTER_2.RmrLabel==((CTIMP018ProcessingFILTER_2)other)._TIMP018ProcessingFILTER_2.RmrLabel );
		
		}
	
		/// <summary>
		/// Returns the object-based hash rather than one built from the fields compared in Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Joins the nine field checks with ||, so one passing field is enough for the whole object
		/// to return true.
		/// </summary>
		public virtual bool IsValid()
		{
		
			return ( IsValidFILTER_2_TYPE(_TIMP018ProcessingFILTER_2.FILTER_2_TYPE) ||
						IsValidFILTER_2_FCY(_TIMP018ProcessingFILTER_2.FILTER_2_FCY) ||
						IsValidFILTER_2_GAIN(_TIMP018ProcessingFILTER_2.FILTER_2_GAIN) ||
						IsValidFILTER_2_SLOPE(_TIMP018ProcessingFILTER_2.FILTER_2_SLOPE) ||
						IsValidFILTER_2_SFT(_TIMP018ProcessingFILTER_2.FILTER_2_SFT) ||
						IsValidFILTER_2_BW(_TIMP018ProcessingFILTER_2.FILTER_2_BW) ||
						IsValidFILTER_2_ENABLE(_TIMP018ProcessingFILTER_2.FILTER_2_ENABLE) ||
						IsValidID(_TIMP018ProcessingFILTER_2.ID) ||
						IsValidRmrLabel(_TIMP018ProcessingFILTER_2.RmrLabel) );
		
		}

		/// <summary>
		/// The prefix is the constant 5 followed by the ID. For example, ID 7 gives "5,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			configBeginning = string.Format("{0},{1},", 5, ID);
			
			GetEPAConfigString(configBeginning, ref configString);		
		}

		/// <summary>
		/// Appends seven lines, one per filter parameter, in the form prefix, 5, parameter number,
		/// value. For example, with prefix "5,7," and FILTER_2_TYPE 3 the first line is
		/// "5,7,5,1,3\r\n". The ID and the label are not written as parameters.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, FILTER_2_TYPE);	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 2, FILTER_2_FCY);	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, FILTER_2_GAIN);	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 4, FILTER_2_SLOPE);	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, FILTER_2_SFT);	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, FILTER_2_BW);	
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, FILTER_2_ENABLE);	
		
		}

		/// <summary>
		/// Replaces configString instead of appending to it. For example, ID 7 gives "5,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 5, ID);
		}

		/// <summary>
		/// Writes macrostring only when subBlockNumber is 5 and parameterNumber is 1 to 7; any
		/// other input leaves it unchanged. For example, prefix "P", parameter 2 and FILTER_2_FCY
		/// "1000" give "P,1000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string test = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if( subBlockNumber == 0x00000005 )
			{
				switch(parameterNumber)
				{    
					case (UInt32)(1):                     
						macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE );
						break;
					case (UInt32)(2):                     
						macrostring = string.Format("{0},{1}", prefix, FILTER_2_FCY );
						break;
					case (UInt32)(3):                     
						macrostring = string.Format("{0},{1}", prefix, FILTER_2_GAIN );
						break;
					case (UInt32)(4):                     
						macrostring = string.Format("{0},{1}", prefix, FILTER_2_SLOPE );
						break;
					case (UInt32)(5):                     
						macrostring = string.Format("{0},{1}", prefix, FILTER_2_SFT );
						break;
					case (UInt32)(6):                     
						macrostring = string.Format("{0},{1}", prefix, FILTER_2_BW );
						break;
					case (UInt32)(7):                     
						macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE );
						break;
				}
			}	
		
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// With the widths above this is 3+10+7+7+3+7+6+0 = 43. Every property that has a width
			// is included, the ID's 0 among them.
			UInt32 length = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_SLOPE_MaxParameterSize + FILTER_2_SFT_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in parameter order 1 to 7. The two numbers use C1Packet with
			// their fixed widths; the five strings are right-padded with '\0' to their widths.
			// SetEPACommandPayload reads back in exactly this order.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_2_TYPE,  FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);//1041    1 : FILTER_2_TYPE
			payload = payload + FILTER_2_FCY.PadRight((int)FILTER_2_FCY_MaxParameterSize, '\0');  //1041    2 : FILTER_2_FCY
			payload = payload + FILTER_2_GAIN.PadRight((int)FILTER_2_GAIN_MaxParameterSize, '\0');    //1041    3 : FILTER_2_GAIN
			payload = payload + FILTER_2_SLOPE.PadRight((int)FILTER_2_SLOPE_MaxParameterSize, '\0');   //1041    4 : FILTER_2_SLOPE
			payload = payload + FILTER_2_SFT.PadRight((int)FILTER_2_SFT_MaxParameterSize, '\0'); //1041    5 : FILTER_2_SFT
			payload = payload + FILTER_2_BW.PadRight((int)FILTER_2_BW_MaxParameterSize, '\0');  //1041    6 : FILTER_2_BW
			// Appends to any text already in payload rather than replacing it.
			payload = payload + C1Packet.ConvertNumberToString(FILTER_2_ENABLE,  FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);//1041    7 : FILTER_2_ENABLE
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// position tracks the read offset. It is passed by ref to ConvertStringToNumber so
			// that call can move it past each number, and it is advanced by hand past each string
			// field.
			int position = 0;
			
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position,  FILTER_2_TYPE_MaxParameterSize));//1041    1 : FILTER_2_TYPE
			
			// Each string field is cut at its fixed width and the '\0' padding is trimmed from
			// both ends. If the payload is too short, Substring throws
			// ArgumentOutOfRangeException.
			FILTER_2_FCY = payload.Substring(position, (int)FILTER_2_FCY_MaxParameterSize).Trim('\0');  //1041    2 : FILTER_2_FCY
			position = position + (int)FILTER_2_FCY_MaxParameterSize;
			
			FILTER_2_GAIN = payload.Substring(position, (int)FILTER_2_GAIN_MaxParameterSize).Trim('\0');    //1041    3 : FILTER_2_GAIN
			position = position + (int)FILTER_2_GAIN_MaxParameterSize;
			
			FILTER_2_SLOPE = payload.Substring(position, (int)FILTER_2_SLOPE_MaxParameterSize).Trim('\0');   //1041    4 : FILTER_2_SLOPE
			position = position + (int)FILTER_2_SLOPE_MaxParameterSize;
			
			FILTER_2_SFT = payload.Substring(position, (int)FILTER_2_SFT_MaxParameterSize).Trim('\0'); //1041    5 : FILTER_2_SFT
			position = position + (int)FILTER_2_SFT_MaxParameterSize;
			
			FILTER_2_BW = payload.Substring(position, (int)FILTER_2_BW_MaxParameterSize).Trim('\0');  //1041    6 : FILTER_2_BW
			position = position + (int)FILTER_2_BW_MaxParameterSize;
			
			// Values are assigned through the setters, so a decoded value that fails validation is
			// dropped and the old value is kept.
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position,  FILTER_2_ENABLE_MaxParameterSize));//1041    7 : FILTER_2_ENABLE
			

		}

		
		/// <summary>
		/// Accepts 0 to 11, the same range the FILTER_2_TYPE setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_2_TYPE(Byte filter_2_type)
		{
			bool result = true;
			if(filter_2_type < 0 || filter_2_type > 11 )
			{
				result = false;
			}
			else if(filter_2_type % 1 != 0 && filter_2_type != 11 )
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Empty strings pass; only null or more than 10 characters fails.
		/// </summary>
		protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
		{
			bool result = true;
			if(filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
		{
			bool result = true;
			if(filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
		{
			bool result = true;
			if(filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidFILTER_2_SFT(string filter_2_sft)
		{
			bool result = true;
			if(filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidFILTER_2_BW(string filter_2_bw)
		{
			bool result = true;
			if(filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Accepts 0 to 2, the same range the FILTER_2_ENABLE setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_2_ENABLE(Byte filter_2_enable)
		{
			bool result = true;
			if(filter_2_enable < 0 || filter_2_enable > 2 )
			{
				result = false;
			}
			else if(filter_2_enable % 1 != 0 && filter_2_enable != 2 )
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Accepts 0 to 0xFFFFFF00, the same range the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
			if(id < 0x00000000 || id > 0xFFFFFF00 )
			{
				result = false;
			}
			else if(id % 1 != 0 && id != 0xFFFFFF00 )
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Accepts any non-null string of up to 255 characters, including the empty string.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}
			return result;
		}
        
        
        /// <summary>
        /// Declared virtual, so a subclass can replace how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
		
		/// <summary>
		/// Each setter calls this once after storing a value. Rejected values never reach it.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) 
        {
            if (PropertyChanged != null && _SendNotification == true)
			{
                PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
        }
        
	}
}
