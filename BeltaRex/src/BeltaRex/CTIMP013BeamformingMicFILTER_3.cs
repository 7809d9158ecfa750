/*
 * Holds one set of filter settings (type, FCY, gain, slope, SFT, bandwidth and enable) plus an ID
 * and RmrLabel, and converts them to and from the EPA text forms. Every public setter clamps or
 * length-checks its value, writes it into one private struct and raises PropertyChanged. The
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all assign through those
 * setters, so the same checks apply on every path. The static ParameterNumber and MaxParameterSize
 * values drive the output: parameter numbers 1 to 7 label the config and macro lines, and the
 * sizes fix the field widths of the command payload and its total length.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;
//-----------------------------------------EPA Properties-----------------------------------------
namespace BeltaRex
{
  public class CTIMP013BeamformingMicFILTER_3: INotifyPropertyChanged 
  {
    /// <summary>
    /// Single storage for all nine values. Every property getter and setter reads or writes this
    /// struct rather than separate fields, and Equals compares its members directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP013BeamformingMicFILTER_3
    {
      /// <summary>
      /// FILTER_3_TYPE
      /// </summary>
      public byte FILTER_3_TYPE;
      /// <summary>
      /// FILTER_3_FCY
      /// </summary>
      public string FILTER_3_FCY;
      /// <summary>
      /// FILTER_3_GAIN
      /// </summary>
      public string FILTER_3_GAIN;
      /// <summary>
      /// FILTER_3_SLOPE
      /// </summary>
      public string FILTER_3_SLOPE;
      /// <summary>
      /// FILTER_3_SFT
      /// </summary>
      public string FILTER_3_SFT;
      /// <summary>
      /// FILTER_3_BW
      /// </summary>
      public string FILTER_3_BW;
      /// <summary>
      /// FILTER_3_ENABLE
      /// </summary>
      public byte FILTER_3_ENABLE;
      /// <summary>
      /// ID
      /// </summary>
      public uint ID;
      /// <summary>
      /// RmrLabel
      /// </summary>
      public string RmrLabel;
    };
    private STIMP013BeamformingMicFILTER_3 _TIMP013BeamformingMicFILTER_3;
    /// <summary>
    /// Gates OnPropertyChanged. When it is false, setters still store values but raise no event;
    /// within the shown code it stays true.
    /// </summary>
    private bool _SendNotification = true; 
    /// <summary>
    /// Strings are set to empty first so that no field is ever null, then SetDefaultValues assigns
    /// each default through its setter.
    /// </summary>
    public CTIMP013BeamformingMicFILTER_3()
    { 
     
      //Initialize variable length strings to empty string instead of null
            
      _TIMP013BeamformingMicFILTER_3.FILTER_3_FCY = string.Empty;
      _TIMP013BeamformingMicFILTER_3.FILTER_3_GAIN = string.Empty;
      _TIMP013BeamformingMicFILTER_3.FILTER_3_SLOPE = string.Empty;
      _TIMP013BeamformingMicFILTER_3.FILTER_3_SFT = string.Empty;
      _TIMP013BeamformingMicFILTER_3.FILTER_3_BW = string.Empty;
      _TIMP013BeamformingMicFILTER_3.RmrLabel = string.Empty;
      
      
      SetDefaultValues();
    }
    
    /// <summary>
    /// this() resets everything to defaults first, then SetValues copies each value through the
    /// setters, so copied values are clamped or rejected again. A null argument throws
    /// NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP013BeamformingMicFILTER_3(CTIMP013BeamformingMicFILTER_3 timp013beamformingmicfilter_3):this()
    {
      SetValues(timp013beamformingmicfilter_3);
    }
    ~CTIMP013BeamformingMicFILTER_3()
    {
    }
    public byte FILTER_3_TYPE
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE;
      }
      set
      {
        //value range check
        byte value_ = value;
        // Values above 11 are cut to 11 before the check, e.g. 200 is stored as 11. Every clamped
        // byte then passes IsValidFILTER_3_TYPE, so a TYPE assignment is never refused.
        if (value_ > 11)
        {
          value_ = 11;
        }
        if (value_ < 0)
        {
          value_ = 0;
        }
        
        if (IsValidFILTER_3_TYPE(value_))
        {
          _TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE = value_;
        
          OnPropertyChanged("FILTER_3_TYPE");
        }
      }
    }
    public string FILTER_3_FCY
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.FILTER_3_FCY;
      }
      set
      {
                
        // Strings are neither trimmed nor cut. A null value or one longer than 10 characters is
        // dropped silently: the old value stays and no event is raised.
        if (IsValidFILTER_3_FCY(value))
        {
          _TIMP013BeamformingMicFILTER_3.FILTER_3_FCY = value;
        
          OnPropertyChanged("FILTER_3_FCY");
        }
      }
    }
    public string FILTER_3_GAIN
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.FILTER_3_GAIN;
      }
      set
      {
                
        // Same rule with a 7-character limit, matching the GAIN payload width.
        if (IsValidFILTER_3_GAIN(value))
        {
          _TIMP013BeamformingMicFILTER_3.FILTER_3_GAIN = value;
        
          OnPropertyChanged("FILTER_3_GAIN");
        }
      }
    }
    public string FILTER_3_SLOPE
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.FILTER_3_SLOPE;
      }
      set
      {
                
        // Same rule with a 7-character limit, matching the SLOPE payload width.
        if (IsValidFILTER_3_SLOPE(value))
        {
          _TIMP013BeamformingMicFILTER_3.FILTER_3_SLOPE = value;
        
          OnPropertyChanged("FILTER_3_SLOPE");
        }
      }
    }
    public string FILTER_3_SFT
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.FILTER_3_SFT;
      }
      set
      {
                
        // SFT accepts at most 3 characters, matching its payload width.
        if (IsValidFILTER_3_SFT(value))
        {
          _TIMP013BeamformingMicFILTER_3.FILTER_3_SFT = value;
        
          OnPropertyChanged("FILTER_3_SFT");
        }
      }
    }
    public string FILTER_3_BW
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.FILTER_3_BW;
      }
      set
      {
                
        // BW accepts at most 7 characters, matching its payload width.
        if (IsValidFILTER_3_BW(value))
        {
          _TIMP013BeamformingMicFILTER_3.FILTER_3_BW = value;
        
          OnPropertyChanged("FILTER_3_BW");
        }
      }
    }
    public byte FILTER_3_ENABLE
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE;
      }
      set
      {
        //value range check
        byte value_ = value;
        // ENABLE is clamped to 0..2, e.g. 5 is stored as 2, so this assignment is never refused
        // either.
        if (value_ > 2)
        {
          value_ = 2;
        }
        if (value_ < 0)
        {
          value_ = 0;
        }
        
        if (IsValidFILTER_3_ENABLE(value_))
        {
          _TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE = value_;
        
          OnPropertyChanged("FILTER_3_ENABLE");
        }
      }
    }
    public uint ID
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.ID;
      }
      set
      {
        //value range check
        uint value_ = value;
        // IDs above 4294967040 are clamped to that value, so the top 255 uint values can never be
        // stored.
        if (value_ > 4294967040)
        {
          value_ = 4294967040;
        }
        if (value_ < 0)
        {
          value_ = 0;
        }
        
        if (IsValidID(value_))
        {
          _TIMP013BeamformingMicFILTER_3.ID = value_;
        
          OnPropertyChanged("ID");
        }
      }
    }
    public string RmrLabel
    {
      get
      {
        return _TIMP013BeamformingMicFILTER_3.RmrLabel;
      }
      set
      {
                
        // The label may be up to 255 characters. It is copied and compared but never written by
        // any of the EPA string or payload builders.
        if (IsValidRmrLabel(value))
        {
          _TIMP013BeamformingMicFILTER_3.RmrLabel = value;
        
          OnPropertyChanged("RmrLabel");
        }
      }
    } 

  //-------------------------------------EPA Parameter Enum values-------------------------------------
  public static uint FILTER_3_TYPE_ParameterNumber
  {
    // Parameter numbers 1 to 7 must agree with the literals written in GetEPAConfigString and
    // GetEPAMacroString and with the field order of the payload; changing one means changing the
    // others.
    get
    {
      return 1;
    }
  }
  public static uint FILTER_3_TYPE_MaxParameterSize
  {
    get
    {
      // MaxParameterSize values are the widths, in characters, of each field inside the command
      // payload, and GetEPAPayloadLength sums them.
      return 3;		    
    }
  }
  public static uint FILTER_3_TYPE_PropertyID
  {
    get
    {
      return 44;		    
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
      return 45;		    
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
      return 46;		    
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
      return 47;		    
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
      return 48;		    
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
      return 49;		    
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
      return 50;		    
    }
  }
  public static uint ID_ParameterNumber
  {
    get
    {
      // ID and RmrLabel have parameter number 0 and size 0, so they are not sent as parameters. ID
      // appears only as the instance ID in the config prefixes.
      return 0;
    }
  }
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

  /// <summary>
  /// Each reset goes through a setter, so it raises PropertyChanged for that field whenever
  /// notifications are on and a handler is attached.
  /// </summary>
  public virtual void SetDefaultValues()
  {
    FILTER_3_TYPE = (byte)0;
    FILTER_3_FCY = "";
    FILTER_3_GAIN = "";
    FILTER_3_SLOPE = "";
    FILTER_3_SFT = "";
    FILTER_3_BW = "";
    FILTER_3_ENABLE = (byte)0;
    ID = (uint)0;
    RmrLabel = "";
  }
  /// <summary>
  /// Copies field by field through the setters. The casts change nothing because the types already
  /// match, and the label is copied as well.
  /// </summary>
  public void SetValues(CTIMP013BeamformingMicFILTER_3 timp013beamformingmicfilter_3)
  {
    FILTER_3_TYPE = (byte)timp013beamformingmicfilter_3.FILTER_3_TYPE;
    FILTER_3_FCY = timp013beamformingmicfilter_3.FILTER_3_FCY;
    FILTER_3_GAIN = timp013beamformingmicfilter_3.FILTER_3_GAIN;
    FILTER_3_SLOPE = timp013beamformingmicfilter_3.FILTER_3_SLOPE;
    FILTER_3_SFT = timp013beamformingmicfilter_3.FILTER_3_SFT;
    FILTER_3_BW = timp013beamformingmicfilter_3.FILTER_3_BW;
    FILTER_3_ENABLE = (byte)timp013beamformingmicfilter_3.FILTER_3_ENABLE;
    ID = (uint)timp013beamformingmicfilter_3.ID;
    RmrLabel = timp013beamformingmicfilter_3.RmrLabel;
        
  }
  /// <summary>
  /// Compares all nine stored values. Strings are compared by content, because == on string
  /// compares text; null or any other type gives false.
  /// </summary>
  public override bool Equals(object other)
  {
    if(other is CTIMP013BeamformingMicFILTER_3)
    {
      if(_TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE)
        return false;
      if(_TIMP013BeamformingMicFILTER_3.FILTER_3_FCY != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_FCY)
        return false;
      if(_TIMP013BeamformingMicFILTER_3.FILTER_3_GAIN != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_GAIN)
        return false;
      if(_TIMP013BeamformingMicFILTER_3.FILTER_3_SLOPE != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_SLOPE)
        return false;
      if(_TIMP013BeamformingMicFILTER_3.FILTER_3_SFT != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_SFT)
        return false;
      if(_TIMP013BeamformingMicFILTER_3.FILTER_3_BW != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_BW)
        return false;
      if(_TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE)
        return false;
      if(_TIMP013BeamformingMicFILTER_3.ID != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.ID)
        return false;
      if(_TIMP013BeamformingMicFILTER_3.RmrLabel != 
         ((CTIMP013BeamformingMicFILTER_3)other)._TIMP013BeamformingMicFILTER_3.RmrLabel)
        return false;
      return true;     
    } 
    else 
      return false;      

  }
  public override int GetHashCode()
  {
    return base.GetHashCode();
  }
  
public virtual bool IsValid()
{
	return false || IsValidFILTER_3_TYPE(_TIMP013BeamformingMicFILTER_3.FILTER_3_TYPE) || IsValidFILTER_3_FCY(_TIMP013BeamformingMicFILTER_3.FILTER_3_FCY) || IsValidFILTER_3_GAIN(_TIMP013BeamformingMicFILTER_3.FILTER_3_GAIN) || IsValidFILTER_3_SLOPE(_TIMP013BeamformingMicFILTER_3.FILTER_3_SLOPE) || IsValidFILTER_3_SFT(_TIMP013BeamformingMicFILTER_3.FILTER_3_SFT) || IsValidFILTER_3_BW(_TIMP013BeamformingMicFILTER_3.FILTER_3_BW) || IsValidFILTER_3_ENABLE(_TIMP013BeamformingMicFILTER_3.FILTER_3_ENABLE) || IsValidID(_TIMP013BeamformingMicFILTER_3.ID) || IsValidRmrLabel(_TIMP013BeamformingMicFILTER_3.RmrLabel);
}
  
/// <summary>
/// Builds the prefix from sub-block 12 and this ID, e.g. ID 5 gives "12,5,", then hands it to the
/// overload below.
/// </summary>
public virtual void GetEPAConfigString(ref string configString)
{
	// Format: [sub-block number],[instance(block)ID],
	string configBeginning = string.Format("{0},{1},", (ushort)12, this.ID);
	
	this.GetEPAConfigString(configBeginning, ref configString); 
}
/// <summary>
/// Appends to whatever configString already holds. With prefix "12,5," and TYPE 0 the first line is
/// "12,5,12,1,0" followed by CRLF, and lines follow parameter numbers 1 to 7; ID and RmrLabel get
/// no line.
/// </summary>
public virtual void GetEPAConfigString(string configBeginning, ref string configString)
{
	// Format: [sub-block number], [instance ID],[param_num],[param_value]
	configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)1, this.FILTER_3_TYPE);
	configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)2, this.FILTER_3_FCY);
	configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)3, this.FILTER_3_GAIN);
	configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)4, this.FILTER_3_SLOPE);
	configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)5, this.FILTER_3_SFT);
	configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)6, this.FILTER_3_BW);
	configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)7, this.FILTER_3_ENABLE);
}

/// <summary>
/// Unlike the other builders this overwrites configString, e.g. ID 5 gives "12,5" with no trailing
/// comma or newline.
/// </summary>
public virtual void GetEPAGroupConfigString(ref string configString)
{
	// Format: [sub-block number],[instance ID]
	configString = string.Format("{0},{1}", (ushort)12, this.ID);
}	
/// <summary>
/// Only sub-block 12 is handled. For any other sub-block, or a parameter number outside 1 to 7,
/// macrostring is left unchanged; otherwise it becomes prefix and value, e.g. prefix "P" with FCY
/// "1000" gives "P,1000".
/// </summary>
public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
	string fullPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	
	if (subBlockNumber == 12)
	{
		switch (parameterNumber)
		{
			case 1:
			macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_TYPE); 
			break;
			case 2:
			macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_FCY); 
			break;
			case 3:
			macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_GAIN); 
			break;
			case 4:
			macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_SLOPE); 
			break;
			case 5:
			macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_SFT); 
			break;
			case 6:
			macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_BW); 
			break;
			case 7:
			macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ENABLE); 
			break;
			}
	}
}
public virtual void GetEPAPayloadLength(ref string payloadLength)
{
	// The widths sum to 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43".
	UInt32 payloadLen = FILTER_3_TYPE_MaxParameterSize
	+ FILTER_3_FCY_MaxParameterSize
	+ FILTER_3_GAIN_MaxParameterSize
	+ FILTER_3_SLOPE_MaxParameterSize
	+ FILTER_3_SFT_MaxParameterSize
	+ FILTER_3_BW_MaxParameterSize
	+ FILTER_3_ENABLE_MaxParameterSize
	+ ID_MaxParameterSize
;
	payloadLength = string.Format("{0}", payloadLen);
}
/// <summary>
/// The field order here must match the order SetEPACommandPayload reads: type, FCY, gain, slope,
/// shift, bandwidth, enable. The string fields are padded with NUL to their widths.
/// </summary>
public virtual void GetEPACommandPayload(ref string payload)
{
	// TYPE and ENABLE go through C1Packet.ConvertNumberToString with widths 3 and 6. Each string
	// field comes out exactly its width, since the setters reject longer values and PadRight only
	// adds.
	payload = payload + C1Packet.ConvertNumberToString(this.FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, this.FILTER_3_TYPE.ToString().Length);
	payload = payload + this.FILTER_3_FCY.PadRight((int)FILTER_3_FCY_MaxParameterSize, '\0');
	payload = payload + this.FILTER_3_GAIN.PadRight((int)FILTER_3_GAIN_MaxParameterSize, '\0');
	payload = payload + this.FILTER_3_SLOPE.PadRight((int)FILTER_3_SLOPE_MaxParameterSize, '\0');
	payload = payload + this.FILTER_3_SFT.PadRight((int)FILTER_3_SFT_MaxParameterSize, '\0');
	payload = payload + this.FILTER_3_BW.PadRight((int)FILTER_3_BW_MaxParameterSize, '\0');
	payload = payload + C1Packet.ConvertNumberToString(this.FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, this.FILTER_3_ENABLE.ToString().Length);
}
/// <summary>
/// Reads the fields at fixed offsets in the same order GetEPACommandPayload writes them. index is
/// passed by ref to the numeric reads so they can move it, and each string read advances it by its
/// width. A payload too short for a field makes Substring throw ArgumentOutOfRangeException.
/// </summary>
public virtual void SetEPACommandPayload(string payload)
{
	int index = 0;
	this.FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_TYPE_MaxParameterSize));
	// Trim('\0') strips NUL padding from both ends but keeps spaces. The result is never longer
	// than the width, so the setter accepts it.
	this.FILTER_3_FCY = payload.Substring(index, (int)FILTER_3_FCY_MaxParameterSize).Trim('\0');
	index += (int)FILTER_3_FCY_MaxParameterSize;
	this.FILTER_3_GAIN = payload.Substring(index, (int)FILTER_3_GAIN_MaxParameterSize).Trim('\0');
	index += (int)FILTER_3_GAIN_MaxParameterSize;
	this.FILTER_3_SLOPE = payload.Substring(index, (int)FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
	index += (int)FILTER_3_SLOPE_MaxParameterSize;
	this.FILTER_3_SFT = payload.Substring(index, (int)FILTER_3_SFT_MaxParameterSize).Trim('\0');
	index += (int)FILTER_3_SFT_MaxParameterSize;
	this.FILTER_3_BW = payload.Substring(index, (int)FILTER_3_BW_MaxParameterSize).Trim('\0');
	index += (int)FILTER_3_BW_MaxParameterSize;
	this.FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_3_ENABLE_MaxParameterSize));
}

    /// <summary>
    /// Accepts 0 to 11. Setters call it after clamping, so there it only ever sees values already
    /// in range.
    /// </summary>
    protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
    {
      bool isValid = true;
      if (filter_3_type < 0 || filter_3_type > 11)
      {
        isValid = false;
      }
      else if (((filter_3_type % 1) != 0) && (filter_3_type != 11))
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Rejects null and anything longer than the field width. Empty strings pass, and that is what
    /// SetDefaultValues stores.
    /// </summary>
    protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
    {
      bool isValid = true;
      if (filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
    {
      bool isValid = true;
      if (filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
    {
      bool isValid = true;
      if (filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidFILTER_3_SFT(string filter_3_sft)
    {
      bool isValid = true;
      if (filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidFILTER_3_BW(string filter_3_bw)
    {
      bool isValid = true;
      if (filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
    {
      bool isValid = true;
      if (filter_3_enable < 0 || filter_3_enable > 2)
      {
        isValid = false;
      }
      else if (((filter_3_enable % 1) != 0) && (filter_3_enable != 2))
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// The upper bound 4294967040 is the same one the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool isValid = true;
      if (id < 0 || id > 4294967040)
      {
        isValid = false;
      }
      else if (((id % 1) != 0) && (id != 4294967040))
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised after the new value is stored, with the name passed by each setter. Nothing is
		/// raised when the flag is off or no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{	
				PropertyChanged(this, new PropertyChangedEventArgs(name));	
			}
		}


  }//class

} 
