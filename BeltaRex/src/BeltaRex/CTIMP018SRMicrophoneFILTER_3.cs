/*
 * Holds the settings of one filter: seven parameters, an ID and a label, all kept in a single
 * private struct. Every property setter clamps or checks the new value and then raises
 * PropertyChanged, so the constructors, SetDefaultValues, SetValues and SetEPACommandPayload all
 * write through the same rules. The values are written out as text config lines, as single macro
 * strings, or as a fixed-width payload, and SetEPACommandPayload reads that payload back.
 * GetEPACommandPayload and SetEPACommandPayload must keep the same field order and widths for the
 * two to round-trip.
 */
using RenneMex;
namespace BeltaRex
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  
  
  public class CTIMP018SRMicrophoneFILTER_3 : INotifyPropertyChanged
  {
    #region MEMBERS

    /// <summary>
    /// This struct is the only store of state. Properties read and write its fields, while Equals
    /// and GetHashCode read it directly and bypass the getters.
    /// </summary>
    private STIMP018SRMicrophoneFILTER_3 _DRAVETRO018SRMicrophoneFILTER_3;

    /// <summary>
    /// The layout is sequential with Pack = 1, so field order is part of the struct's definition.
    /// Reordering these fields changes the layout, although the payload methods use their own
    /// order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP018SRMicrophoneFILTER_3 
    {
      public byte FILTER_3_TYPE;
      public string FILTER_3_FCY;
      public string FILTER_3_GAIN;
      public string FILTER_3_SLOPE;
      public string FILTER_3_SFT;
      public string FILTER_3_BW;
      public byte FILTER_3_ENABLE;
      public UInt32 ID;
      public string RmrLabel;
    };

    /// <summary>
    /// Gates every notification in OnPropertyChanged, together with the check that someone has
    /// subscribed.
    /// </summary>
    private bool _SendNotification = true;

    #endregion // MEMBERS

    #region CONSTRUCTION
    
    /// <summary>
    /// The strings are set to string.Empty before the virtual SetDefaultValues runs. If an override
    /// leaves a field untouched, the struct still holds no null strings.
    /// </summary>
    public CTIMP018SRMicrophoneFILTER_3()
    {
      _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_FCY = string.Empty;
      _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_GAIN = string.Empty;
      _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SLOPE = string.Empty;
      _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SFT = string.Empty;
      _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_BW = string.Empty;
      _DRAVETRO018SRMicrophoneFILTER_3.RmrLabel = string.Empty;
      this.SetDefaultValues();
    }

    /// <summary>
    /// this() first applies the defaults, then SetValues copies through the setters, so copied
    /// values pass the same clamps and checks. A null argument throws NullReferenceException on the
    /// first property read.
    /// </summary>
    public CTIMP018SRMicrophoneFILTER_3(CTIMP018SRMicrophoneFILTER_3 dravetro018srmicrophonefilter_3) : this()
    {
      this.SetValues(dravetro018srmicrophonefilter_3);
    }
    
    ~CTIMP018SRMicrophoneFILTER_3()
    {
    }
    
    #endregion // CONSTRUCTION
    #region PROPERTIES
    
    public byte FILTER_3_TYPE
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_TYPE; }
      set 
      {
        byte newFILTER_3_TYPE = value;
        // Values above 11 are clamped rather than rejected. For example, setting 200 stores 11 and
        // raises PropertyChanged("FILTER_3_TYPE").
        if (newFILTER_3_TYPE > 11)
        {
          newFILTER_3_TYPE = 11;
        }
        if (newFILTER_3_TYPE < 0)
        {
          newFILTER_3_TYPE = 0;
        }
        // A value the validator rejects is dropped silently: the old value stays and no event is
        // raised. An accepted value raises the event even if it equals the current one.
        if (!IsValidFILTER_3_TYPE(newFILTER_3_TYPE)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_TYPE = newFILTER_3_TYPE;
        OnPropertyChanged("FILTER_3_TYPE");
      }
    }
    public string FILTER_3_FCY
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_FCY; }
      set 
      {
        string newFILTER_3_FCY = value;
        // Null, or a string longer than the field's maximum (10 here), is ignored and leaves the
        // old value in place. The string setters never truncate.
        if (!IsValidFILTER_3_FCY(newFILTER_3_FCY)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_FCY = newFILTER_3_FCY;
        OnPropertyChanged("FILTER_3_FCY");
      }
    }
    public string FILTER_3_GAIN
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_GAIN; }
      set 
      {
        string newFILTER_3_GAIN = value;
        if (!IsValidFILTER_3_GAIN(newFILTER_3_GAIN)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_GAIN = newFILTER_3_GAIN;
        OnPropertyChanged("FILTER_3_GAIN");
      }
    }
    public string FILTER_3_SLOPE
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SLOPE; }
      set 
      {
        string newFILTER_3_SLOPE = value;
        if (!IsValidFILTER_3_SLOPE(newFILTER_3_SLOPE)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SLOPE = newFILTER_3_SLOPE;
        OnPropertyChanged("FILTER_3_SLOPE");
      }
    }
    public string FILTER_3_SFT
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SFT; }
      set 
      {
        string newFILTER_3_SFT = value;
        if (!IsValidFILTER_3_SFT(newFILTER_3_SFT)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SFT = newFILTER_3_SFT;
        OnPropertyChanged("FILTER_3_SFT");
      }
    }
    public string FILTER_3_BW
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_BW; }
      set 
      {
        string newFILTER_3_BW = value;
        if (!IsValidFILTER_3_BW(newFILTER_3_BW)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_BW = newFILTER_3_BW;
        OnPropertyChanged("FILTER_3_BW");
      }
    }
    public byte FILTER_3_ENABLE
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_ENABLE; }
      set 
      {
        byte newFILTER_3_ENABLE = value;
        // Clamps to the range 0 to 2. For example, setting 9 stores 2.
        if (newFILTER_3_ENABLE > 2)
        {
          newFILTER_3_ENABLE = 2;
        }
        if (newFILTER_3_ENABLE < 0)
        {
          newFILTER_3_ENABLE = 0;
        }
        if (!IsValidFILTER_3_ENABLE(newFILTER_3_ENABLE)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_ENABLE = newFILTER_3_ENABLE;
        OnPropertyChanged("FILTER_3_ENABLE");
      }
    }
    public UInt32 ID
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.ID; }
      set 
      {
        UInt32 newID = value;
        // IDs above 4294967040 are clamped down to it. For example, UInt32.MaxValue is stored as
        // 4294967040.
        if (newID > 4294967040)
        {
          newID = 4294967040;
        }
        if (newID < 0)
        {
          newID = 0;
        }
        if (!IsValidID(newID)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.ID = newID;
        OnPropertyChanged("ID");
      }
    }
    public string RmrLabel
    {
      get { return _DRAVETRO018SRMicrophoneFILTER_3.RmrLabel; }
      set 
      {
        string newRmrLabel = value;
        // Accepts null-free strings of up to 255 characters. The label is not written to any
        // payload, config or macro string.
        if (!IsValidRmrLabel(newRmrLabel)) return;
        _DRAVETRO018SRMicrophoneFILTER_3.RmrLabel = newRmrLabel;
        OnPropertyChanged("RmrLabel");
      }
    }

    /// <summary>
    /// ParameterNumber 1 to 7 matches the parameter numbers written by GetEPAConfigString and
    /// switched on in GetEPAMacroString. MaxParameterSize gives the width each field takes in the
    /// command payload. PropertyID values 44 to 50 run in the same order.
    /// </summary>
    public static UInt32 FILTER_3_TYPE_ParameterNumber { get { return 1; } }
    public static UInt32 FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
    public static UInt32 FILTER_3_TYPE_PropertyID { get { return 44; } }
    public static UInt32 FILTER_3_FCY_ParameterNumber { get { return 2; } }
    public static UInt32 FILTER_3_FCY_MaxParameterSize { get { return 10; } }
    public static UInt32 FILTER_3_FCY_PropertyID { get { return 45; } }
    public static UInt32 FILTER_3_GAIN_ParameterNumber { get { return 3; } }
    public static UInt32 FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
    public static UInt32 FILTER_3_GAIN_PropertyID { get { return 46; } }
    public static UInt32 FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
    public static UInt32 FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
    public static UInt32 FILTER_3_SLOPE_PropertyID { get { return 47; } }
    public static UInt32 FILTER_3_SFT_ParameterNumber { get { return 5; } }
    public static UInt32 FILTER_3_SFT_MaxParameterSize { get { return 3; } }
    public static UInt32 FILTER_3_SFT_PropertyID { get { return 48; } }
    public static UInt32 FILTER_3_BW_ParameterNumber { get { return 6; } }
    public static UInt32 FILTER_3_BW_MaxParameterSize { get { return 7; } }
    public static UInt32 FILTER_3_BW_PropertyID { get { return 49; } }
    public static UInt32 FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
    public static UInt32 FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
    public static UInt32 FILTER_3_ENABLE_PropertyID { get { return 50; } }
    /// <summary>
    /// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
    /// length and never appear in the payload.
    /// </summary>
    public static UInt32 ID_ParameterNumber { get { return 0; } }
    public static UInt32 ID_MaxParameterSize { get { return 0; } }
    public static UInt32 ID_PropertyID { get { return 1041; } }
    public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
    public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

    #endregion // PROPERTIES

    #region METHODS
   
    /// <summary>
    /// Assigns through the setters, so the defaults pass the same validation and raise
    /// PropertyChanged for any subscriber.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.FILTER_3_TYPE = 0;
      this.FILTER_3_FCY = @"";
      this.FILTER_3_GAIN = @"";
      this.FILTER_3_SLOPE = @"";
      this.FILTER_3_SFT = @"";
      this.FILTER_3_BW = @"";
      this.FILTER_3_ENABLE = 0;
      this.ID = 0;
      this.RmrLabel = @"";
    }
    
    /// <summary>
    /// Copies field by field through this object's setters. The source's values are therefore
    /// clamped and checked again, and each one raises its own PropertyChanged event.
    /// </summary>
    public void SetValues(
      CTIMP018SRMicrophoneFILTER_3 dravetro018srmicrophonefilter_3
    )
    {
      this.FILTER_3_TYPE = dravetro018srmicrophonefilter_3.FILTER_3_TYPE;
      this.FILTER_3_FCY = dravetro018srmicrophonefilter_3.FILTER_3_FCY;
      this.FILTER_3_GAIN = dravetro018srmicrophonefilter_3.FILTER_3_GAIN;
      this.FILTER_3_SLOPE = dravetro018srmicrophonefilter_3.FILTER_3_SLOPE;
      this.FILTER_3_SFT = dravetro018srmicrophonefilter_3.FILTER_3_SFT;
      this.FILTER_3_BW = dravetro018srmicrophonefilter_3.FILTER_3_BW;
      this.FILTER_3_ENABLE = dravetro018srmicrophonefilter_3.FILTER_3_ENABLE;
      this.ID = dravetro018srmicrophonefilter_3.ID;
      this.RmrLabel = dravetro018srmicrophonefilter_3.RmrLabel;
    }
    
    public override bool Equals(object other) 
    {
      // A null or unrelated object gives false. Because the check is an is-test, an instance of a
      // derived class can compare equal to a base instance with the same fields.
      if (!(other is CTIMP018SRMicrophoneFILTER_3)) return false;
      CTIMP018SRMicrophoneFILTER_3 otherFilter = (CTIMP018SRMicrophoneFILTER_3)other;
      // Strings compare with ==, which is ordinal value equality, so a null string and an empty
      // string are not equal here.
      return _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_TYPE == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_TYPE
        && _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_FCY == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_FCY
        && _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_GAIN == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_GAIN
        && _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SLOPE == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SLOPE
        && _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SFT == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SFT
        && _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_BW == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_BW
        && _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_ENABLE == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_ENABLE
        && _DRAVETRO018SRMicrophoneFILTER_3.ID == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.ID
        && _DRAVETRO018SRMicrophoneFILTER_3.RmrLabel == otherFilter._DRAVETRO018SRMicrophoneFILTER_3.RmrLabel;
    }
 
    public override int GetHashCode() 
    {
      unchecked
      {
        // Combines each field as hash * 31 + fieldHash, starting from 17. The unchecked block lets
        // overflow wrap instead of throwing. The result changes whenever a property changes, so an
        // instance must not be modified while it is a key in a hashed collection.
        int hash = 17;
        hash = hash * 31 + _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_TYPE.GetHashCode();
        // A null string hashes like an empty string. This keeps the method from throwing and only
        // causes a collision, which Equals then resolves.
        hash = hash * 31 + (_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_FCY ?? string.Empty).GetHashCode();
        hash = hash * 31 + (_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_GAIN ?? string.Empty).GetHashCode();
        hash = hash * 31 + (_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SLOPE ?? string.Empty).GetHashCode();
        hash = hash * 31 + (_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SFT ?? string.Empty).GetHashCode();
        hash = hash * 31 + (_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_BW ?? string.Empty).GetHashCode();
        hash = hash * 31 + _DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_ENABLE.GetHashCode();
        hash = hash * 31 + _DRAVETRO018SRMicrophoneFILTER_3.ID.GetHashCode();
        hash = hash * 31 + (_DRAVETRO018SRMicrophoneFILTER_3.RmrLabel ?? string.Empty).GetHashCode();
        return hash;
      }
    }

    public virtual bool IsValid()
    {
      if (this.IsValidFILTER_3_TYPE(_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_TYPE)) return true;
      if (this.IsValidFILTER_3_FCY(_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_FCY)) return true;
      if (this.IsValidFILTER_3_GAIN(_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_GAIN)) return true;
      if (this.IsValidFILTER_3_SLOPE(_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SLOPE)) return true;
      if (this.IsValidFILTER_3_SFT(_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_SFT)) return true;
      if (this.IsValidFILTER_3_BW(_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_BW)) return true;
      if (this.IsValidFILTER_3_ENABLE(_DRAVETRO018SRMicrophoneFILTER_3.FILTER_3_ENABLE)) return true;
      if (this.IsValidID(_DRAVETRO018SRMicrophoneFILTER_3.ID)) return true;
      if (this.IsValidRmrLabel(_DRAVETRO018SRMicrophoneFILTER_3.RmrLabel)) return true;
      return false;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the prefix "9,<ID>,". For example, ID 5 gives "9,5,".
      string configBeginning = String.Format("{0},{1},", 9, this.ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends with += and never clears configString, so the caller must start from an empty
      // string. With prefix "9,5," and TYPE 3, this line adds "9,5,9,1,3" followed by CR LF. The 1
      // to 7 after the second 9 are the ParameterNumber values.
      configString += String.Format("{0}{1},{2},{3}\x0D\x0A", configBeginning, 9, 1, this.FILTER_3_TYPE);
      configString += String.Format("{0}{1},{2},{3}\x0D\x0A", configBeginning, 9, 2, this.FILTER_3_FCY);
      configString += String.Format("{0}{1},{2},{3}\x0D\x0A", configBeginning, 9, 3, this.FILTER_3_GAIN);
      configString += String.Format("{0}{1},{2},{3}\x0D\x0A", configBeginning, 9, 4, this.FILTER_3_SLOPE);
      configString += String.Format("{0}{1},{2},{3}\x0D\x0A", configBeginning, 9, 5, this.FILTER_3_SFT);
      configString += String.Format("{0}{1},{2},{3}\x0D\x0A", configBeginning, 9, 6, this.FILTER_3_BW);
      configString += String.Format("{0}{1},{2},{3}\x0D\x0A", configBeginning, 9, 7, this.FILTER_3_ENABLE);
    }
    
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Unlike GetEPAConfigString, this overwrites configString instead of appending. For example,
      // ID 5 gives "9,5".
      configString = String.Format("{0},{1}", 9, this.ID);
    }
    
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Writes only for sub-block 9 and parameter numbers 1 to 7. Any other pair leaves
      // macrostring unchanged. For example, prefix "P", parameter 3 and a GAIN of "-2.5" give
      // "P,-2.5".
      if (subBlockNumber == 9)
      {
        switch (parameterNumber)
        {
          case 1:
            macrostring = String.Format("{0},{1}", prefix, this.FILTER_3_TYPE);
            break;
          case 2:
            macrostring = String.Format("{0},{1}", prefix, this.FILTER_3_FCY);
            break;
          case 3:
            macrostring = String.Format("{0},{1}", prefix, this.FILTER_3_GAIN);
            break;
          case 4:
            macrostring = String.Format("{0},{1}", prefix, this.FILTER_3_SLOPE);
            break;
          case 5:
            macrostring = String.Format("{0},{1}", prefix, this.FILTER_3_SFT);
            break;
          case 6:
            macrostring = String.Format("{0},{1}", prefix, this.FILTER_3_BW);
            break;
          case 7:
            macrostring = String.Format("{0},{1}", prefix, this.FILTER_3_ENABLE);
            break;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // ID adds 0, so the total is 3 + 10 + 7 + 7 + 3 + 7 + 6 = 43 characters. This must match the
      // widths SetEPACommandPayload reads.
      UInt32 payloadLengthInt = (FILTER_3_TYPE_MaxParameterSize + FILTER_3_FCY_MaxParameterSize + FILTER_3_GAIN_MaxParameterSize + FILTER_3_SLOPE_MaxParameterSize + FILTER_3_SFT_MaxParameterSize + FILTER_3_BW_MaxParameterSize + FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize);
      payloadLength = String.Format("{0}", payloadLengthInt);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Only the two byte fields go through C1Packet with their maximum sizes. The string fields
      // are padded with NUL characters to their maximum sizes.
      payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
      // These widths are written as literals rather than read from the MaxParameterSize
      // properties. Changing a size means changing it here, in SetEPACommandPayload and in the
      // property.
      payload += FILTER_3_FCY.PadRight(10, '\0');
      payload += FILTER_3_GAIN.PadRight(7, '\0');
      payload += FILTER_3_SLOPE.PadRight(7, '\0');
      payload += FILTER_3_SFT.PadRight(3, '\0');
      payload += FILTER_3_BW.PadRight(7, '\0');
      payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
    }
    
    public virtual void SetEPACommandPayload(string payload)
    {
      int byteConverted = 0;
      // byteConverted starts at 0. The field reads that follow start at whatever offset this call
      // leaves in it, so it must advance past the TYPE field for the fixed-width slices to line
      // up.
      FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteConverted, FILTER_3_TYPE_MaxParameterSize));
      // Each slice uses the same width as its PadRight in GetEPACommandPayload. Trim('\0') strips
      // the padding from both ends, so "1k" padded to 10 characters reads back as "1k". A payload
      // too short for a slice makes Substring throw ArgumentOutOfRangeException.
      FILTER_3_FCY = payload.Substring(byteConverted, 10).Trim('\0');
      byteConverted += 10;
      FILTER_3_GAIN = payload.Substring(byteConverted, 7).Trim('\0');
      byteConverted += 7;
      FILTER_3_SLOPE = payload.Substring(byteConverted, 7).Trim('\0');
      byteConverted += 7;
      FILTER_3_SFT = payload.Substring(byteConverted, 3).Trim('\0');
      byteConverted += 3;
      FILTER_3_BW = payload.Substring(byteConverted, 7).Trim('\0');
      byteConverted += 7;
      // Each parsed value is assigned through its setter, so TYPE and ENABLE are clamped as usual,
      // and an out-of-range string value would be ignored.
      FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteConverted, FILTER_3_ENABLE_MaxParameterSize));
    }

    #region VALIDATORS
    
    /// <summary>
    /// The range 0 to 11 matches the setter's clamp, so a value that has already been clamped
    /// always passes.
    /// </summary>
    protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
    {
      bool valid = true;
      if (filter_3_type < 0 || filter_3_type > 11) 
      {
        valid = false;
      }
      else if (((filter_3_type % 1) != 0) && filter_3_type != 11)
      {
        valid = false; // decimal constraint
      }
      return valid;
    }
    
    protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
    {
      bool valid = true;
      // Accepts any non-null string of at most 10 characters, including the empty string. The
      // other string validators differ only in their maximum.
      if (filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10) 
      {
        valid = false;
      }
      return valid;
    }
    
    protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
    {
      bool valid = true;
      if (filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7) 
      {
        valid = false;
      }
      return valid;
    }
    
    protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
    {
      bool valid = true;
      if (filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7) 
      {
        valid = false;
      }
      return valid;
    }
    
    protected bool IsValidFILTER_3_SFT(string filter_3_sft)
    {
      bool valid = true;
      if (filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3) 
      {
        valid = false;
      }
      return valid;
    }
    
    protected bool IsValidFILTER_3_BW(string filter_3_bw)
    {
      bool valid = true;
      if (filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7) 
      {
        valid = false;
      }
      return valid;
    }
    
    protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
    {
      bool valid = true;
      if (filter_3_enable < 0 || filter_3_enable > 2) 
      {
        valid = false;
      }
      else if (((filter_3_enable % 1) != 0) && filter_3_enable != 2)
      {
        valid = false; // decimal constraint
      }
      return valid;
    }
    
    /// <summary>
    /// The upper limit matches the ID setter's clamp, so the setter's call to this method always
    /// passes.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool valid = true;
      if (id < 0 || id > 4294967040) 
      {
        valid = false;
      }
      else if (((id % 1) != 0) && id != 4294967040)
      {
        valid = false; // decimal constraint
      }
      return valid;
    }
    
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool valid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
      {
        valid = false;
      }
      return valid;
    }

    #endregion // VALIDATORS

    #endregion // METHODS

    #region INTERFACE: INotifyPropertyChanged

    public virtual event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Raises the event on the calling thread, with the property name as given. Listeners that
    /// match on names rely on these literals matching the property names exactly.
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
      if (this.PropertyChanged != null && _SendNotification)
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    #endregion // INTERFACE: INotifyPropertyChanged

  }

}
