/*
 * Holds one filter's seven settings (type, FCY, gain, slope, SFT, BW, enable) plus an ID and an
 * RmrLabel, and turns them into several text forms. Every value is kept in one private struct and
 * is written only through property setters, which clamp numbers, reject strings that are null or
 * too long, and raise PropertyChanged for each accepted value. The constructors, SetDefaultValues
 * and SetValues all assign through those setters. The output methods build config lines tagged
 * with 12 and the ID, single-parameter macro strings, and a fixed-width command payload;
 * SetEPACommandPayload reads that payload back field by field in the same order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP017BeamformingMicFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 holds all state; the string fields start as null because
        /// struct fields default to null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]  
        struct STIMP017BeamformingMicFILTER_3  
        {
            public byte FILTER_3_TYPE; // Set the Filter 3 Design.
            public string FILTER_3_FCY; // Set the Filter 3 Cut-off Frequency.
            public string FILTER_3_GAIN; // Set the Filter 3 Gain.
            public string FILTER_3_SLOPE; // Set the Filter 3 Slope.
            public string FILTER_3_SFT; // Set the Filter 3 Shelf Gain Flattening.
            public string FILTER_3_BW; // Set the Filter 3 Bandwidth.
            public byte FILTER_3_ENABLE; // Select Filter 3 Enable Configuration.
          public uint ID;
	public string RmrLabel;
    }

    /// <summary>
    /// The only backing store; Equals compares its fields directly, while the output methods read
    /// through the properties.
    /// </summary>
    private STIMP017BeamformingMicFILTER_3 _TIMP017BeamformingMicFILTER_3;
    /// <summary>
    /// Checked with the null-handler test in OnPropertyChanged; it starts true, so events fire
    /// whenever a handler is attached.
    /// </summary>
    private bool _SendNotification = true;

    // Constructor
    public CTIMP017BeamformingMicFILTER_3()
    {
        // Makes the strings non-null before SetDefaultValues runs, so a getter never returns null
        // even though the struct default is null.
        _TIMP017BeamformingMicFILTER_3.FILTER_3_FCY = string.Empty;
        _TIMP017BeamformingMicFILTER_3.FILTER_3_GAIN = string.Empty;
        _TIMP017BeamformingMicFILTER_3.FILTER_3_SLOPE = string.Empty;
        _TIMP017BeamformingMicFILTER_3.FILTER_3_SFT = string.Empty;
        _TIMP017BeamformingMicFILTER_3.FILTER_3_BW = string.Empty;
		_TIMP017BeamformingMicFILTER_3.RmrLabel = string.Empty;
          
        // SetDefaultValues is virtual, so a derived override runs here before the derived
        // constructor body has run.
        SetDefaultValues();
    }

    /// <summary>
    /// Resets to defaults through this() first, then copies each value through the setters, so
    /// every copied value is clamped and validated again; a null argument throws inside SetValues.
    /// </summary>
    public CTIMP017BeamformingMicFILTER_3(CTIMP017BeamformingMicFILTER_3 timp017beamformingmicfilter_3)
      : this()
    {
      SetValues(timp017beamformingmicfilter_3);
    }

    // Destructor
    ~CTIMP017BeamformingMicFILTER_3()
    {
    }

    // Properties
    public byte FILTER_3_TYPE
    {
      get { return _TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE; }
      set
      {
        // Values above 11 are clamped rather than rejected, so setting 15 stores 11.
        byte value2 = value;
        if (value2 > 11) 
        {
          value2 = 11;
        }
        if (value2 < 0)
        {
          value2 = 0;
        }
        // Raises PropertyChanged on every accepted set, even when the value is unchanged.
        if (IsValidFILTER_3_TYPE(value2))
        {
          _TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE = value2;
          OnPropertyChanged("FILTER_3_TYPE");
        }
      }
    }

    public string FILTER_3_FCY
    {
      get { return _TIMP017BeamformingMicFILTER_3.FILTER_3_FCY; }
      set
      {
        string value2 = value;
        // A null value or one longer than 10 characters is ignored: the old value stays and no
        // event is raised. An empty string is accepted.
        if(IsValidFILTER_3_FCY(value2))
        {
          _TIMP017BeamformingMicFILTER_3.FILTER_3_FCY = value2;
          OnPropertyChanged("FILTER_3_FCY");
        }
      }
    }

    public string FILTER_3_GAIN
    {
      get { return _TIMP017BeamformingMicFILTER_3.FILTER_3_GAIN; }
      set
      {
        string value2 = value;
        // The same rule with a 7-character limit, which matches the gain width in the command
        // payload.
        if(IsValidFILTER_3_GAIN(value2))
        {
          _TIMP017BeamformingMicFILTER_3.FILTER_3_GAIN = value2;
          OnPropertyChanged("FILTER_3_GAIN");
        }
      }
    }

    public string FILTER_3_SLOPE
    {
      get { return _TIMP017BeamformingMicFILTER_3.FILTER_3_SLOPE; }
      set
      {
        string value2 = value;
        // 7-character limit, which matches the slope width in the payload.
        if(IsValidFILTER_3_SLOPE(value2))
        {
          _TIMP017BeamformingMicFILTER_3.FILTER_3_SLOPE = value2;
          OnPropertyChanged("FILTER_3_SLOPE");
        }
      }
    }

    public string FILTER_3_SFT
    {
      get { return _TIMP017BeamformingMicFILTER_3.FILTER_3_SFT; }
      set
      {
        string value2 = value;
        // 3-character limit, which matches the SFT width in the payload.
        if(IsValidFILTER_3_SFT(value2))
        {
          _TIMP017BeamformingMicFILTER_3.FILTER_3_SFT = value2;
          OnPropertyChanged("FILTER_3_SFT");
        }
      }
    }

    public string FILTER_3_BW
    {
      get { return _TIMP017BeamformingMicFILTER_3.FILTER_3_BW; }
      set
      {
        string value2 = value;
        // 7-character limit, which matches the BW width in the payload.
        if(IsValidFILTER_3_BW(value2))
        {
          _TIMP017BeamformingMicFILTER_3.FILTER_3_BW = value2;
          OnPropertyChanged("FILTER_3_BW");
        }
      }
    }

    public byte FILTER_3_ENABLE
    {
      get { return _TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE; }
      set
      {
        byte value2 = value;
        // Clamped to 0..2, so setting 5 stores 2.
        if (value2 > 2) 
        {
          value2 = 2;
        }
        if (value2 < 0)
        {
          value2 = 0;
        }
        if (IsValidFILTER_3_ENABLE(value2))
        {
          _TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE = value2;
          OnPropertyChanged("FILTER_3_ENABLE");
        }
      }
    }

    public UInt32 ID
    {
      get { return _TIMP017BeamformingMicFILTER_3.ID; }
      set
      {
       UInt32 value2 = value;
       // Values above 4294967040 are stored as 4294967040 instead of being rejected.
       if (value2 > 4294967040) 
       {
          value2 = 4294967040;
       }
       if (value2 < 0)
       {
          value2 = 0;
       }
       if (IsValidID(value2))
       {
          _TIMP017BeamformingMicFILTER_3.ID = value2;
          OnPropertyChanged("ID");
       }
     }
   }


   public string RmrLabel
   {
      get 
      {
         return _TIMP017BeamformingMicFILTER_3.RmrLabel; 
      }
      set
      {
        string value2 = value;
        // Accepts any non-null label of up to 255 characters.
        if (IsValidRmrLabel(value2))
        {
          _TIMP017BeamformingMicFILTER_3.RmrLabel = value2;
          OnPropertyChanged("RmrLabel");
        }
      }
    }

   // Parameter number, payload size, and property ID methods
    public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
    /// <summary>
    /// Each ParameterNumber is the second field of a config line and the case in GetEPAMacroString;
    /// each MaxParameterSize is that field's width in the command payload and in
    /// GetEPAPayloadLength.
    /// </summary>
    public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
    public static uint FILTER_3_TYPE_PropertyID { get { return 44; } }

    public static uint FILTER_3_FCY_ParameterNumber { get { return 2; } }
    public static uint FILTER_3_FCY_MaxParameterSize { get { return 10; } }
    public static uint FILTER_3_FCY_PropertyID { get { return 45; } }

    public static uint FILTER_3_GAIN_ParameterNumber { get { return 3; } }
    public static uint FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
    public static uint FILTER_3_GAIN_PropertyID { get { return 46; } }

    public static uint FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
    public static uint FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
    public static uint FILTER_3_SLOPE_PropertyID { get { return 47; } }

    public static uint FILTER_3_SFT_ParameterNumber { get { return 5; } }
    public static uint FILTER_3_SFT_MaxParameterSize { get { return 3; } }
    public static uint FILTER_3_SFT_PropertyID { get { return 48; } }

    public static uint FILTER_3_BW_ParameterNumber { get { return 6; } }
    public static uint FILTER_3_BW_MaxParameterSize { get { return 7; } }
    public static uint FILTER_3_BW_PropertyID { get { return 49; } }

    public static uint FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
    public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
    public static uint FILTER_3_ENABLE_PropertyID { get { return 50; } }

    /// <summary>
    /// ID and RmrLabel have number 0 and size 0, so they add nothing to the payload length and are
    /// not written to the payload.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 1041; } }

    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538; } }


    // Methods
    public virtual void SetDefaultValues()
    {
        // Every default goes through its setter, so each assignment is validated and can raise
        // PropertyChanged.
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
    /// Copies through the setters rather than the struct, so the source's values are clamped and
    /// validated, and events are raised on this instance.
    /// </summary>
    public void SetValues(CTIMP017BeamformingMicFILTER_3 timp017beamformingmicfilter_3)
    {
      FILTER_3_TYPE = timp017beamformingmicfilter_3.FILTER_3_TYPE;
      FILTER_3_FCY = timp017beamformingmicfilter_3.FILTER_3_FCY;
      FILTER_3_GAIN = timp017beamformingmicfilter_3.FILTER_3_GAIN;
      FILTER_3_SLOPE = timp017beamformingmicfilter_3.FILTER_3_SLOPE;
      FILTER_3_SFT = timp017beamformingmicfilter_3.FILTER_3_SFT;
      FILTER_3_BW = timp017beamformingmicfilter_3.FILTER_3_BW;
      FILTER_3_ENABLE = timp017beamformingmicfilter_3.FILTER_3_ENABLE;
      ID = timp017beamformingmicfilter_3.ID;
      RmrLabel = timp017beamformingmicfilter_3.RmrLabel;
    }

    // Overrides
    public override bool Equals(object other)
    {
      // Compares all nine stored fields; the strings are compared by value, ordinally.
      return other is CTIMP017BeamformingMicFILTER_3 && _TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE && _TIMP017BeamformingMicFILTER_3.FILTER_3_FCY == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_FCY && _TIMP017BeamformingMicFILTER_3.FILTER_3_GAIN == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_GAIN && _TIMP017BeamformingMicFILTER_3.FILTER_3_SLOPE == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_SLOPE && _TIMP017BeamformingMicFILTER_3.FILTER_3_SFT == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_SFT && _TIMP017BeamformingMicFILTER_3.FILTER_3_BW == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_BW && _TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE && _TIMP017BeamformingMicFILTER_3.ID == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.ID && _TIMP017BeamformingMicFILTER_3.RmrLabel == ((CTIMP017BeamformingMicFILTER_3)other)._TIMP017BeamformingMicFILTER_3.RmrLabel;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

   public virtual bool IsValid()
   {
     return IsValidFILTER_3_TYPE(_TIMP017BeamformingMicFILTER_3.FILTER_3_TYPE) || IsValidFILTER_3_FCY(_TIMP017BeamformingMicFILTER_3.FILTER_3_FCY) || IsValidFILTER_3_GAIN(_TIMP017BeamformingMicFILTER_3.FILTER_3_GAIN) || IsValidFILTER_3_SLOPE(_TIMP017BeamformingMicFILTER_3.FILTER_3_SLOPE) || IsValidFILTER_3_SFT(_TIMP017BeamformingMicFILTER_3.FILTER_3_SFT) || IsValidFILTER_3_BW(_TIMP017BeamformingMicFILTER_3.FILTER_3_BW) || IsValidFILTER_3_ENABLE(_TIMP017BeamformingMicFILTER_3.FILTER_3_ENABLE) || IsValidID(_TIMP017BeamformingMicFILTER_3.ID) || IsValidRmrLabel(_TIMP017BeamformingMicFILTER_3.RmrLabel);
   }

   /// <summary>
   /// Builds the prefix from sub-block 12 and the ID; with ID 5 the prefix is "12,5,", and the
   /// first line becomes "12,5,12,1," followed by the type value.
   /// </summary>
   public virtual void GetEPAConfigString(ref string configString)
   {
     string stringBuilder;
     stringBuilder = String.Format("{0},{1},", 12, ID);
     GetEPAConfigString(stringBuilder, ref configString);
   }

   public virtual void GetEPAConfigString(string configBeginning, ref string configString)
   {
      // Appends seven CRLF-terminated lines in parameter order 1 to 7 to whatever configString
      // already holds; ID and RmrLabel are not emitted as lines.
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 1, FILTER_3_TYPE);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 2, FILTER_3_FCY);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 3, FILTER_3_GAIN);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 4, FILTER_3_SLOPE);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 5, FILTER_3_SFT);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 6, FILTER_3_BW);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 7, FILTER_3_ENABLE);
   }

   public virtual void GetEPAGroupConfigString(ref string configString)
   {
      // Unlike the other config method, this replaces configString, giving "12,5" for ID 5.
      configString = String.Format("{0},{1}", 12, ID);
   }

  /// <summary>
  /// When subBlockNumber is 12 and parameterNumber is 1 to 7, macrostring is set to "prefix,value";
  /// for any other pair, macrostring is left unchanged.
  /// </summary>
  public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
   {
      String stringBuilder;
      stringBuilder = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      if(subBlockNumber == 12)
        switch(parameterNumber)
        {
          case 1:
            macrostring = String.Format("{0},{1}", prefix, FILTER_3_TYPE);
            break;
          case 2:
            macrostring = String.Format("{0},{1}", prefix, FILTER_3_FCY);
            break;
          case 3:
            macrostring = String.Format("{0},{1}", prefix, FILTER_3_GAIN);
            break;
          case 4:
            macrostring = String.Format("{0},{1}", prefix, FILTER_3_SLOPE);
            break;
          case 5:
            macrostring = String.Format("{0},{1}", prefix, FILTER_3_SFT);
            break;
          case 6:
            macrostring = String.Format("{0},{1}", prefix, FILTER_3_BW);
            break;
          case 7:
            macrostring = String.Format("{0},{1}", prefix, FILTER_3_ENABLE);
            break;

        }
      return;
    }

  public virtual void GetEPAPayloadLength(ref string payloadLength)
  {
    // The sum is 3+10+7+7+3+7+6+0 = 43; ID adds 0.
    uint temp = FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_SLOPE_MaxParameterSize + FILTER_3_SFT_MaxParameterSize + FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = String.Format("{0}", temp);
  }


   /// <summary>
   /// Appends to payload rather than replacing it, and the field order must match
   /// SetEPACommandPayload. Type and enable go through the number converter with their 3 and 6
   /// character sizes. The text fields are padded with NUL to theirs.
   /// </summary>
   public virtual void GetEPACommandPayload(ref string payload)
   {
     payload = payload + C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
     // PadRight only lengthens a string, so this stays fixed-width only because the setter caps
     // FCY at 10 characters; "1000" becomes 4 characters plus 6 NULs.
     payload = payload + FILTER_3_FCY.PadRight(10, '\0');
     payload = payload + FILTER_3_GAIN.PadRight(7, '\0');
     payload = payload + FILTER_3_SLOPE.PadRight(7, '\0');
     payload = payload + FILTER_3_SFT.PadRight(3, '\0');
     payload = payload + FILTER_3_BW.PadRight(7, '\0');
     payload = payload + C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
   }

   public virtual void SetEPACommandPayload(string payload)
   {
     int offset = 0;
     // offset is passed by ref and the next Substring starts from it, so parsing depends on this
     // call moving offset past the type field. Convert.ToByte throws for values over 255; the
     // setter clamps anything above 11.
     FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_TYPE_MaxParameterSize));
     // Substring throws ArgumentOutOfRangeException if the payload is shorter than the fixed
     // layout. Trim removes NULs from both ends, so leading NULs in the text are lost as well.
     FILTER_3_FCY = payload.Substring(offset, 10).Trim(new char[]{'\0'});
     offset += 10;
     FILTER_3_GAIN = payload.Substring(offset, 7).Trim(new char[]{'\0'});
     offset += 7;
     FILTER_3_SLOPE = payload.Substring(offset, 7).Trim(new char[]{'\0'});
     offset += 7;
     FILTER_3_SFT = payload.Substring(offset, 3).Trim(new char[]{'\0'});
     offset += 3;
     FILTER_3_BW = payload.Substring(offset, 7).Trim(new char[]{'\0'});
     offset += 7;
     // Enable is read last, after the five text fields (34 characters in all), using the same
     // by-ref offset.
     FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_3_ENABLE_MaxParameterSize));
   }

   // Validity methods
   protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
   {
      // Accepts 0..11; through the setter, clamping means only values in range arrive here.
      bool ret = true;

      if (filter_3_type < 0 || filter_3_type > 11)
      {
         ret = false;
      }
      else if ((filter_3_type % 1 != 0) && (filter_3_type != 11)) 
      {
         ret = false;
      }
      return ret;
   }
   protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
   {
      bool ret = true;

      // Null fails; any string from empty up to 10 characters passes.
      if (filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)
      {
         ret = false;
      }
      return ret;
   }
   protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
   {
      bool ret = true;

      // Null fails; 0 to 7 characters passes.
      if (filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)
      {
         ret = false;
      }
      return ret;
   }
   protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
   {
      bool ret = true;

      // Null fails; 0 to 7 characters passes.
      if (filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)
      {
         ret = false;
      }
      return ret;
   }
   protected bool IsValidFILTER_3_SFT(string filter_3_sft)
   {
      bool ret = true;

      // Null fails; 0 to 3 characters passes.
      if (filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)
      {
         ret = false;
      }
      return ret;
   }
   protected bool IsValidFILTER_3_BW(string filter_3_bw)
   {
      bool ret = true;

      // Null fails; 0 to 7 characters passes.
      if (filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)
      {
         ret = false;
      }
      return ret;
   }
   protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
   {
      bool ret = true;

      // Accepts 0..2, the same range the ENABLE setter clamps to.
      if (filter_3_enable < 0 || filter_3_enable > 2)
      {
         ret = false;
      }
      else if ((filter_3_enable % 1 != 0) && (filter_3_enable != 2)) 
      {
         ret = false;
      }
      return ret;
   }
   protected bool IsValidID(uint id)
   {
      bool ret = true;

      // Accepts up to 4294967040, the same limit the ID setter clamps to.
      if (id < 0 || id > 4294967040)
      {
         ret = false;
      }
      else if ((id % 1 != 0) && (id != 4294967040)) 
      {
         ret = false;
      }
      return ret;
   }

   protected bool IsValidRmrLabel(string rmrlabel)
   {
     bool ret = true;

     // Null fails; 0 to 255 characters passes.
     if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
     {
       ret = false;
     }

     return ret;
   }


    // Events
    public virtual event PropertyChangedEventHandler PropertyChanged;

    // PropertyChangedEventArgs(name) constructs a new instance of PropertyChangedEventArgs using the specified name.
    // OnPropertyChanged(name) raises the PropertyChanged event and construct PropertyChangedEventArgs using the specified name.

      protected virtual void OnPropertyChanged(string name)
    {
	    // The event is raised only when at least one handler is subscribed and notifications are
	    // on; the name passed is the property's own name.
	    if ((PropertyChanged != null) && (_SendNotification == true))
      {
      	PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }  

  }
}
