using System;
using RenneMex;

namespace BeltaRex
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// 
	/// //+ PUBLIC FILTER_10 (TIMP_018) EPA TRANSFER PAYLOAD
	/// PUBLIC_STRUCT STIMP018ProcessingFILTER_10
	/// )
	///(
	/// BYTE FILTER_10_TYPE;
	/// +={0} | INT | 00| 11
	/// BYTE FILTER_10_FCY-->{10};
	/// +={0} | STRING_10 | ""
	/// BYTE FILTER_10_GAIN-->{7};
	/// +={0} | STRING_7 | ""
	/// BYTE FILTER_10_SLOPE-->{7};
	/// +={0} | STRING_7 | ""
	/// BYTE FILTER_10_SFT-->{3};
	/// +={0} | STRING_3 | ""
	/// BYTE FILTER_10_BW-->{7};
	/// +={0} | STRING_7 | ""
	/// BYTE FILTER_10_ENABLE;
	/// +={0} | INT | 0|2
	/// BYTE _IGNORE_BLOCK_ID[STIMP018ProcessingFILTER_10_ID::ID_MaxParameterSize];
	/// +={0} | INT  | 0x000000 | 0xffffff00
	/// BYTE _IGNORE_BLOCK_RMRLABEL[STIMP018ProcessingFILTER_10_RmrLabel::RmrLabel_MaxParameterSize];
	/// +={0} | STRING | ""
	///);
	/// </summary>
	/// FILTER_10_TYPE
	/// Notch filter Type
	/// FILTER_10_FCY
	/// Notch filter center frequency
	/// FILTER_10_GAIN
	/// Notch filter gain
	/// FILTER_10_SLOPE
	/// Notch filter slope
	/// FILTER_10_SFT
	/// Notch filter slope frequency
	/// FILTER_10_BW
	/// Notch filter bandwidth
	/// FILTER_10_ENABLE
	/// Filter Enable 0-disable, 1-enable
	/// ID

	public class CTIMP018ProcessingFILTER_10 : System.ComponentModel.INotifyPropertyChanged
	{
		// C Struct for EPA transmission in C
		[StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto, Pack=1)]
		struct STIMP018ProcessingFILTER_10
		{
		  public byte FILTER_10_TYPE;
		  public string FILTER_10_FCY;
		  public string FILTER_10_GAIN;
		  public string FILTER_10_SLOPE;
		  public string FILTER_10_SFT;
		  public string FILTER_10_BW;
		  public byte FILTER_10_ENABLE;
		  public uint ID;
		  public string RmrLabel;

		};	// STIMP018ProcessingFILTER_10

		/// <summary>
		/// All property values live in this one struct. Equals and IsValid read it directly, not
		/// through the properties.
		/// </summary>
		STIMP018ProcessingFILTER_10 _TIMP018ProcessingFILTER_10;

		// Flag to temporarily suspend notification to allow multiple parameter updates 
		// without multiple Update events
		private bool _SendNotification = true;

		/// <summary>
		/// Constructor for default initializations
		/// </summary>
		public CTIMP018ProcessingFILTER_10()
		{
			// SetDefaultValues is virtual, so an override may skip fields. These direct writes
			// keep every string non-null either way. An override also runs before any derived
			// constructor body.
			_TIMP018ProcessingFILTER_10.FILTER_10_FCY    = string.Empty;
			_TIMP018ProcessingFILTER_10.FILTER_10_GAIN   = string.Empty;
			_TIMP018ProcessingFILTER_10.FILTER_10_SLOPE  = string.Empty;
			_TIMP018ProcessingFILTER_10.FILTER_10_SFT    = string.Empty;
			_TIMP018ProcessingFILTER_10.FILTER_10_BW     = string.Empty;
			_TIMP018ProcessingFILTER_10.RmrLabel         = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="timp018processingfilter_10">object to be copied</param>
		public CTIMP018ProcessingFILTER_10(CTIMP018ProcessingFILTER_10 timp018processingfilter_10) : this()
		{
			// this() has already set defaults, so fields come through the setters and get clamped
			// again. No handler can be attached yet, so no PropertyChanged is seen. A null source
			// throws NullReferenceException.
			SetValues(timp018processingfilter_10);
		}
		~CTIMP018ProcessingFILTER_10() 	{}

		//+ FILTER_10_TYPE_ID 
		public byte FILTER_10_TYPE
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.FILTER_10_TYPE;
		  }
		  set
		  {
		    // Discretize input value to lowest boundary of a range
		    byte newValue = value;
		    // A byte can't be negative, so only the upper bound changes anything. For example, 200
		    // is stored as 11. Clamping means the validity check below accepts every byte.
		    newValue = (newValue > 11) ? (byte)11: newValue; // Apply max
		    newValue = (newValue < 0) ? (byte)0: newValue; // Apply min

		    if ( IsValidFILTER_10_TYPE(newValue) )
		    {
		      _TIMP018ProcessingFILTER_10.FILTER_10_TYPE = newValue;
		      OnPropertyChanged("FILTER_10_TYPE");
		    }
		  }
		} // FILTER_10_TYPE
		//+ FILTER_10_FCY_ID 
		public string FILTER_10_FCY
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.FILTER_10_FCY;
		  }
		  set
		  {
		    // A null or overlong value is dropped without a notification, and the previous value
		    // stays.
		    if ( IsValidFILTER_10_FCY(value) )
		    {
		      _TIMP018ProcessingFILTER_10.FILTER_10_FCY = value;
		      OnPropertyChanged("FILTER_10_FCY");
		    }
		  }
		} // FILTER_10_FCY
		//+ FILTER_10_GAIN_ID 
		public string FILTER_10_GAIN
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.FILTER_10_GAIN;
		  }
		  set
		  {
		    if ( IsValidFILTER_10_GAIN(value) )
		    {
		      _TIMP018ProcessingFILTER_10.FILTER_10_GAIN = value;
		      OnPropertyChanged("FILTER_10_GAIN");
		    }
		  }
		} // FILTER_10_GAIN
		//+ FILTER_10_SLOPE_ID 
		public string FILTER_10_SLOPE
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.FILTER_10_SLOPE;
		  }
		  set
		  {
		    if ( IsValidFILTER_10_SLOPE(value) )
		    {
		      _TIMP018ProcessingFILTER_10.FILTER_10_SLOPE = value;
		      OnPropertyChanged("FILTER_10_SLOPE");
		    }
		  }
		} // FILTER_10_SLOPE
		//+ FILTER_10_SFT_ID 
		public string FILTER_10_SFT
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.FILTER_10_SFT;
		  }
		  set
		  {
		    if ( IsValidFILTER_10_SFT(value) )
		    {
		      _TIMP018ProcessingFILTER_10.FILTER_10_SFT = value;
		      OnPropertyChanged("FILTER_10_SFT");
		    }
		  }
		} // FILTER_10_SFT
		//+ FILTER_10_BW_ID 
		public string FILTER_10_BW
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.FILTER_10_BW;
		  }
		  set
		  {
		    if ( IsValidFILTER_10_BW(value) )
		    {
		      _TIMP018ProcessingFILTER_10.FILTER_10_BW = value;
		      OnPropertyChanged("FILTER_10_BW");
		    }
		  }
		} // FILTER_10_BW
		//+ FILTER_10_ENABLE_ID 
		public byte FILTER_10_ENABLE
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.FILTER_10_ENABLE;
		  }
		  set
		  {
		    // Discretize input value to lowest boundary of a range
		    byte newValue = value;
		    // For example, 9 is stored as 2.
		    newValue = (newValue > 2) ? (byte)2: newValue; // Apply max
		    newValue = (newValue < 0) ? (byte)0: newValue; // Apply min

		    if ( IsValidFILTER_10_ENABLE(newValue) )
		    {
		      _TIMP018ProcessingFILTER_10.FILTER_10_ENABLE = newValue;
		      OnPropertyChanged("FILTER_10_ENABLE");
		    }
		  }
		} // FILTER_10_ENABLE
		//+ ID_ID 
		public uint ID
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.ID;
		  }
		  set
		  {
		    // Discretize input value to lowest boundary of a range
		    uint newValue = value;
		    // Values above 0xffffff00 are stored as 0xffffff00, so the top 255 uint values are
		    // never kept.
		    newValue = (newValue > 0xffffff00) ? 0xffffff00: newValue; // Apply max
		    newValue = (newValue < 0x000000) ? 0x000000: newValue; // Apply min

		    if ( IsValidID(newValue) )
		    {
		      _TIMP018ProcessingFILTER_10.ID = newValue;
		      OnPropertyChanged("ID");
		    }
		  }
		} // ID
		//+ RmrLabel_ID 
		public string RmrLabel
		{
		  get
		  {
		    return _TIMP018ProcessingFILTER_10.RmrLabel;
		  }
		  set
		  {
		    // Labels up to 255 characters are accepted. The label is not part of the payload or
		    // the config lines.
		    if ( IsValidRmrLabel(value) )
		    {
		      _TIMP018ProcessingFILTER_10.RmrLabel = value;
		      OnPropertyChanged("RmrLabel");
		    }
		  }
		} // RmrLabel

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_TYPE PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(1)
		public static uint FILTER_10_TYPE_ParameterNumber
		{
		  // Parameter numbers 1 to 7 are the same numbers written by GetEPAConfigString and
		  // matched in GetEPAMacroString. Changing one here does not change those methods.
		  get { return 1; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_TYPE PARAMETER_ATTRIBUTES
		//+ PARAM :: _MinSize_(1);
		public static uint FILTER_10_TYPE_MaxParameterSize
		{
		  get { return 3; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_TYPE PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(183)
		public static uint FILTER_10_TYPE_PropertyID
		{
		  // Property IDs for the seven filter fields run consecutively from 183 to 189.
		  get { return 183; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_FCY PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(2)
		public static uint FILTER_10_FCY_ParameterNumber
		{
		  get { return 2; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_FCY PARAMETER_ATTRIBUTES
		//+ PARAM :: _MinSize_(10);
		public static uint FILTER_10_FCY_MaxParameterSize
		{
		  get { return 10; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_FCY PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(184)
		public static uint FILTER_10_FCY_PropertyID
		{
		  get { return 184; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_GAIN PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(3)
		public static uint FILTER_10_GAIN_ParameterNumber
		{
		  get { return 3; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_GAIN PARAMETER_ATTRIBUTES
		//+ PARAM :: _MinSize_(7);
		public static uint FILTER_10_GAIN_MaxParameterSize
		{
		  get { return 7; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_GAIN PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(185)
		public static uint FILTER_10_GAIN_PropertyID
		{
		  get { return 185; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_SLOPE PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(4)
		public static uint FILTER_10_SLOPE_ParameterNumber
		{
		  get { return 4; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_SLOPE PARAMETER_ATTRIBUTES
		//+ PARAM :: _MinSize_(7);
		public static uint FILTER_10_SLOPE_MaxParameterSize
		{
		  get { return 7; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_SLOPE PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(186)
		public static uint FILTER_10_SLOPE_PropertyID
		{
		  get { return 186; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_SFT PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(5)
		public static uint FILTER_10_SFT_ParameterNumber
		{
		  get { return 5; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_SFT PARAMETER_ATTRIBUTES
		//+ PARAM :: _MinSize_(3);
		public static uint FILTER_10_SFT_MaxParameterSize
		{
		  get { return 3; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_SFT PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(187)
		public static uint FILTER_10_SFT_PropertyID
		{
		  get { return 187; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_BW PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(6)
		public static uint FILTER_10_BW_ParameterNumber
		{
		  get { return 6; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_BW PARAMETER_ATTRIBUTES
		//+ PARAM :: _MinSize_(7);
		public static uint FILTER_10_BW_MaxParameterSize
		{
		  get { return 7; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_BW PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(188)
		public static uint FILTER_10_BW_PropertyID
		{
		  get { return 188; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_ENABLE PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(7)
		public static uint FILTER_10_ENABLE_ParameterNumber
		{
		  get { return 7; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_ENABLE PARAMETER_ATTRIBUTES
		//+ PARAM :: _MinSize_(6);
		public static uint FILTER_10_ENABLE_MaxParameterSize
		{
		  get { return 6; }
		}

		//+ FUNCTION SIGNATURE PUBLIC FILTER_10_ENABLE PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(189)
		public static uint FILTER_10_ENABLE_PropertyID
		{
		  get { return 189; }
		}

		//+ FUNCTION SIGNATURE PUBLIC ID PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(0)
		public static uint ID_ParameterNumber
		{
		  get { return 0; }
		}

		//+ FUNCTION SIGNATURE PUBLIC ID PARAMETER_ATTRIBUTES
		//+ PARAM :: _MinSize_(0);
		public static uint ID_MaxParameterSize
		{
		  get { return 0; }
		}

		//+ FUNCTION SIGNATURE PUBLIC ID PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(0X411)
		public static uint ID_PropertyID
		{
		  // 1041 is the decimal form of 0x411.
		  get { return 1041; }
		}

		//+ FUNCTION SIGNATURE PUBLIC RmrLabel PARAMETER_ATTRIBUTES
		//+ PARAM :: SIZE_IS(0)
		public static uint RmrLabel_ParameterNumber
		{
		  get { return 0; }
		}

		//+ FUNCTION SIGNATURE PUBLIC RmrLabel PARAMETER_ATTRIBUTES
		//+ PARAM :: SIZE_IS(0);
		public static uint RmrLabel_MaxParameterSize
		{
		  get { return 0; }
		}

		//+ FUNCTION SIGNATURE PUBLIC RmrLabel PARAMETER_ATTRIBUTES
		//+ PARAM :: ID(0x10002)
		public static uint RmrLabel_PropertyID
		{
		  // 65538 is the decimal form of 0x10002.
		  get { return 65538; }
		}

		/// <summary>
		/// Set all values to their defaults
		/// </summary>
		virtual public void SetDefaultValues()
		{
		  FILTER_10_TYPE   = 0;
		  FILTER_10_FCY   = "";
		  FILTER_10_GAIN   = "";
		  FILTER_10_SLOPE   = "";
		  FILTER_10_SFT   = "";
		  FILTER_10_BW   = "";
		  FILTER_10_ENABLE   = 0;
		  ID   = 0x000000;
		  RmrLabel   = "";
		}	// SetDefaultValues

		/// <summary>
		/// Set values of specified object
		/// </summary>
		/// <param name="timp018processingfilter_10">contains new values</param>
		public void SetValues(CTIMP018ProcessingFILTER_10 timp018processingfilter_10)
		{
		    // Each accepted field raises its own PropertyChanged while _SendNotification is true.
		    // A null argument throws NullReferenceException.
		    FILTER_10_TYPE = timp018processingfilter_10.FILTER_10_TYPE;
		    FILTER_10_FCY = timp018processingfilter_10.FILTER_10_FCY;
		    FILTER_10_GAIN = timp018processingfilter_10.FILTER_10_GAIN;
		    FILTER_10_SLOPE = timp018processingfilter_10.FILTER_10_SLOPE;
		    FILTER_10_SFT = timp018processingfilter_10.FILTER_10_SFT;
		    FILTER_10_BW = timp018processingfilter_10.FILTER_10_BW;
		    FILTER_10_ENABLE = timp018processingfilter_10.FILTER_10_ENABLE;
		    ID = timp018processingfilter_10.ID;
		    RmrLabel = timp018processingfilter_10.RmrLabel;
		}	// SetEPATIMP018ProcessingFILTER_10
		
		/// <summary>
		/// Compares the object of specified object
		/// </summary>
		/// <param name="other">Specify object to be compared</param>
		public override bool Equals(object other)
		{
			// Fields are compared in the backing struct, not through the getters. String fields
			// compare by value, with null equal only to null.
			return ((other is CTIMP018ProcessingFILTER_10) &&
				 (_TIMP018ProcessingFILTER_10.FILTER_10_TYPE == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.FILTER_10_TYPE) &&
				 (_TIMP018ProcessingFILTER_10.FILTER_10_FCY == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.FILTER_10_FCY) &&
				 (_TIMP018ProcessingFILTER_10.FILTER_10_GAIN == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.FILTER_10_GAIN) &&
				 (_TIMP018ProcessingFILTER_10.FILTER_10_SLOPE == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.FILTER_10_SLOPE) &&
				 (_TIMP018ProcessingFILTER_10.FILTER_10_SFT == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.FILTER_10_SFT) &&
				 (_TIMP018ProcessingFILTER_10.FILTER_10_BW == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.FILTER_10_BW) &&
				 (_TIMP018ProcessingFILTER_10.FILTER_10_ENABLE == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.FILTER_10_ENABLE) &&
				 (_TIMP018ProcessingFILTER_10.ID == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.ID) &&
				 (_TIMP018ProcessingFILTER_10.RmrLabel == ((CTIMP018ProcessingFILTER_10)other)._TIMP018ProcessingFILTER_10.RmrLabel));
		}	// Equals

		/// <returns>The hash code</returns>
		public override int GetHashCode() 
		{ 
			return base.GetHashCode(); 
		}

		/// <summary>
		/// Determines if the object has a valid value
		/// </summary>
		/// <returns>True if valid</returns>
		virtual public bool IsValid()
		{
			return (IsValidFILTER_10_TYPE(_TIMP018ProcessingFILTER_10.FILTER_10_TYPE) ||
				IsValidFILTER_10_FCY(_TIMP018ProcessingFILTER_10.FILTER_10_FCY) ||
				IsValidFILTER_10_GAIN(_TIMP018ProcessingFILTER_10.FILTER_10_GAIN) ||
				IsValidFILTER_10_SLOPE(_TIMP018ProcessingFILTER_10.FILTER_10_SLOPE) ||
				IsValidFILTER_10_SFT(_TIMP018ProcessingFILTER_10.FILTER_10_SFT) ||
				IsValidFILTER_10_BW(_TIMP018ProcessingFILTER_10.FILTER_10_BW) ||
				IsValidFILTER_10_ENABLE(_TIMP018ProcessingFILTER_10.FILTER_10_ENABLE) ||
				IsValidID(_TIMP018ProcessingFILTER_10.ID) ||
				IsValidRmrLabel(_TIMP018ProcessingFILTER_10.RmrLabel) );
		}	// IsValid

		/// <param name="configString">config string with attributes and values in EPA format.</param>
		virtual public void GetEPAConfigString(ref string configString)
		{
			// int plus string concatenates, so the prefix is "13," followed by ID and a comma. For
			// example, ID 5 gives "13,5,".
			string configBeginning  = 13 + "," + ID + ",";
			GetEPAConfigString(configBeginning, ref configString);

		}	// GetEPAConfigString

		/// <summary>
		/// Write the configuration string
		/// </summary>
		/// <param name="configBeginning">beginning 2 bytes </param>
		/// <param name="configString">config string e.g {0},configBeginning | 0,13,ID| 2, 0},</param>
		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is prefix, sub-block 13, parameter number and value, ended by CRLF. For
			// example, ID 5 and TYPE 2 give "13,5,13,1,2\r\n". Lines are appended with +=, so the
			// caller's existing text is kept.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 1, FILTER_10_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 2, FILTER_10_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 3, FILTER_10_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 4, FILTER_10_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 5, FILTER_10_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 6, FILTER_10_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 7, FILTER_10_ENABLE);

		}	//GetEPAConfigString

		/// <summary>
		/// Write a configuration string for all parameters  
		/// </summary>
		/// <param name="configString">config string</param>
		virtual public void GetEPAGroupConfigString(ref string configString)
		{
		  // This replaces configString instead of appending to it. For example, ID 5 gives "13,5".
		  configString = string.Format("{0},{1}", 13, ID);
		}	// GetEPAGroupConfigString

		/// <summary>
		/// Write a EPA macro containing a parameter value
		/// </summary>
		/// <param name="prefix">config string beginning</param>
		/// <param name="subBlockNumber">preset to 13</param>
		/// <param name="parameterNumber">parameter number</param>
		/// <param name="macrostring">macro string</param>
		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, 
			uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 13 and parameter numbers 1 to 7 produce text. For any other input
			// macrostring is left unchanged. For example, prefix "P" and GAIN "-3" give "P,-3".
			if (subBlockNumber == 13) // subBlockNum = 13  
			{
				switch(parameterNumber)
				{
          case 1:
		    macrostring =  string.Format("{0},{1}",prefix, FILTER_10_TYPE);
  		    break;
          case 2:
		    macrostring =  string.Format("{0},{1}",prefix, FILTER_10_FCY);
  		    break;
          case 3:
		    macrostring =  string.Format("{0},{1}",prefix, FILTER_10_GAIN);
  		    break;
          case 4:
		    macrostring =  string.Format("{0},{1}",prefix, FILTER_10_SLOPE);
  		    break;
          case 5:
		    macrostring =  string.Format("{0},{1}",prefix, FILTER_10_SFT);
  		    break;
          case 6:
		    macrostring =  string.Format("{0},{1}",prefix, FILTER_10_BW);
  		    break;
          case 7:
		    macrostring =  string.Format("{0},{1}",prefix, FILTER_10_ENABLE);
  		    break;
				}	//parameterNumber
			} 	// subBlockNumber = 13
		}	// GetEPAMacroString

		/// <summary>
		/// Get total payload length
		/// </summary>
		/// <param name="payloadLength">Payload lenghth in byte</param>
		virtual public void GetEPAPayloadLength(ref string payloadLength)
                {

                   // The sum is 3+10+7+7+3+7+6+0 = 43. This matches the characters
                   // SetEPACommandPayload consumes. ID adds 0, and RmrLabel is not counted.
                   uint length = FILTER_10_TYPE_MaxParameterSize+
                                 FILTER_10_FCY_MaxParameterSize+
                                 FILTER_10_GAIN_MaxParameterSize+
                                 FILTER_10_SLOPE_MaxParameterSize+
                                 FILTER_10_SFT_MaxParameterSize+
                                 FILTER_10_BW_MaxParameterSize+
                                 FILTER_10_ENABLE_MaxParameterSize+
                                 ID_MaxParameterSize;
		  payloadLength = string.Format("{0}",length);
		}	// GetEPAPayloadLength

		/// <summary>
		/// Get the parameters to approriate packet format
		/// </summary>
		/// <param name="payload">payload will contain attributes and value</param>
		virtual public void GetEPACommandPayload(ref string payload)
		{

		  // Fields are appended in the same order SetEPACommandPayload reads them: TYPE, FCY,
		  // GAIN, SLOPE, SFT, BW, ENABLE. Reordering either method breaks the round trip. ID and
		  // RmrLabel are never written to the payload.
		  payload += C1Packet.ConvertNumberToString(FILTER_10_TYPE, FILTER_10_TYPE_MaxParameterSize, FILTER_10_TYPE.ToString().Length);

		  // String fields are padded with NUL to the width the reader takes, which the setters
		  // limit their length to.
		  payload += FILTER_10_FCY.PadRight((int)FILTER_10_FCY_MaxParameterSize, '\0');

		  payload += FILTER_10_GAIN.PadRight((int)FILTER_10_GAIN_MaxParameterSize, '\0');

		  payload += FILTER_10_SLOPE.PadRight((int)FILTER_10_SLOPE_MaxParameterSize, '\0');

		  payload += FILTER_10_SFT.PadRight((int)FILTER_10_SFT_MaxParameterSize, '\0');

		  payload += FILTER_10_BW.PadRight((int)FILTER_10_BW_MaxParameterSize, '\0');

		  payload += C1Packet.ConvertNumberToString(FILTER_10_ENABLE, FILTER_10_ENABLE_MaxParameterSize, FILTER_10_ENABLE.ToString().Length);

		}	// GetEPACommandPayload

		/// <param name="payload">replace the current object value</param>
		virtual public void SetEPACommandPayload(string payload)
		{

		  int start = 0;

		  // start is passed by ref and the next Substring reads from wherever this call leaves it,
		  // so TYPE must be the first field. A number outside the byte range makes Convert.ToByte
		  // throw OverflowException. A value from 12 to 255 is stored as 11 by the setter.
		  FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, FILTER_10_TYPE_MaxParameterSize));

		  // FCY is read as exactly 10 characters, then GAIN 7, SLOPE 7, SFT 3 and BW 7, each with
		  // NUL padding trimmed off. With TYPE taking 3 characters, FCY sits at offsets 3 to 12,
		  // GAIN at 13 to 19, SLOPE at 20 to 26, SFT at 27 to 29 and BW at 30 to 36. Substring
		  // throws ArgumentOutOfRangeException when the payload is too short for a field.
		  FILTER_10_FCY = payload.Substring(start, (int)FILTER_10_FCY_MaxParameterSize).Trim('\0');
		  start = (int)(start + FILTER_10_FCY_MaxParameterSize);

		  FILTER_10_GAIN = payload.Substring(start, (int)FILTER_10_GAIN_MaxParameterSize).Trim('\0');
		  start = (int)(start + FILTER_10_GAIN_MaxParameterSize);

		  FILTER_10_SLOPE = payload.Substring(start, (int)FILTER_10_SLOPE_MaxParameterSize).Trim('\0');
		  start = (int)(start + FILTER_10_SLOPE_MaxParameterSize);

		  FILTER_10_SFT = payload.Substring(start, (int)FILTER_10_SFT_MaxParameterSize).Trim('\0');
		  start = (int)(start + FILTER_10_SFT_MaxParameterSize);

		  FILTER_10_BW = payload.Substring(start, (int)FILTER_10_BW_MaxParameterSize).Trim('\0');
		  start = (int)(start + FILTER_10_BW_MaxParameterSize);

		  // ENABLE is the last field and takes 6 characters, ending at offset 42. Each value here
		  // goes through its setter, so it is clamped and raises PropertyChanged like a user edit.
		  FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, FILTER_10_ENABLE_MaxParameterSize));

		}	// SetEPACommandPayload

		// Validation routines

		protected bool IsValidFILTER_10_TYPE(byte filter_10_type)
        {
          bool valid = true;
          if ( (filter_10_type < 0) ||
               (filter_10_type > 11)
          )
          {
            valid = false;
          }
          else if ( (filter_10_type % 1 != 0) && (filter_10_type != 11) )  // discretized in Setter method
          {
            valid = false;
          }
          return valid;
        }	// IsValidFILTER_10_TYPE

		/// <summary>
		/// Empty strings are allowed, and the default for every string field is empty.
		/// </summary>
		protected bool IsValidFILTER_10_FCY(string filter_10_fcy)
        {
          bool valid = true;
          if ( (filter_10_fcy == null)  || 
               (filter_10_fcy.Length < 0) ||
               (filter_10_fcy.Length > 10)
          )
          {
            valid = false;
          }
          return valid;
        }	// IsValidFILTER_10_FCY

		protected bool IsValidFILTER_10_GAIN(string filter_10_gain)
        {
          bool valid = true;
          if ( (filter_10_gain == null)  || 
               (filter_10_gain.Length < 0) ||
               (filter_10_gain.Length > 7)
          )
          {
            valid = false;
          }
          return valid;
        }	// IsValidFILTER_10_GAIN

		protected bool IsValidFILTER_10_SLOPE(string filter_10_slope)
        {
          bool valid = true;
          if ( (filter_10_slope == null)  || 
               (filter_10_slope.Length < 0) ||
               (filter_10_slope.Length > 7)
          )
          {
            valid = false;
          }
          return valid;
        }	// IsValidFILTER_10_SLOPE

		protected bool IsValidFILTER_10_SFT(string filter_10_sft)
        {
          bool valid = true;
          if ( (filter_10_sft == null)  || 
               (filter_10_sft.Length < 0) ||
               (filter_10_sft.Length > 3)
          )
          {
            valid = false;
          }
          return valid;
        }	// IsValidFILTER_10_SFT

		protected bool IsValidFILTER_10_BW(string filter_10_bw)
        {
          bool valid = true;
          if ( (filter_10_bw == null)  || 
               (filter_10_bw.Length < 0) ||
               (filter_10_bw.Length > 7)
          )
          {
            valid = false;
          }
          return valid;
        }	// IsValidFILTER_10_BW

		protected bool IsValidFILTER_10_ENABLE(byte filter_10_enable)
        {
          bool valid = true;
          if ( (filter_10_enable < 0) ||
               (filter_10_enable > 2)
          )
          {
            valid = false;
          }
          else if ( (filter_10_enable % 1 != 0) && (filter_10_enable != 2) )  // discretized in Setter method
          {
            valid = false;
          }
          return valid;
        }	// IsValidFILTER_10_ENABLE

		protected bool IsValidID(uint id)
        {
          bool valid = true;
          if ( (id < 0x000000) ||
               (id > 0xffffff00)
          )
          {
            valid = false;
          }
          else if ( (id % 1 != 0) && (id != 0xffffff00) )  // discretized in Setter method
          {
            valid = false;
          }
          return valid;
        }	// IsValidID

		protected bool IsValidRmrLabel(string rmrlabel)
        {
          bool valid = true;
          if ( (rmrlabel == null)  || 
               (rmrlabel.Length < 0) ||
               (rmrlabel.Length > 255)
          )
          {
            valid = false;
          }
          return valid;
        }	// IsValidRmrLabel

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // _SendNotification gates every property event. While it is false, changes are stored but
      // not reported.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }	// OnPropertyChanged
	}	//CTIMP018ProcessingFILTER_10
}	// EPATimpProtocol
