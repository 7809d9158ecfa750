/*
 * Holds one filter's settings (a type code, five short text values, an enable code, an ID and a
 * label) in a private struct, exposed through properties that clamp or validate each write and
 * raise PropertyChanged when a value is stored. Static per-parameter metadata gives a parameter
 * number, a maximum encoded size and a property ID. The serialising methods use these numbers and
 * sizes: text config lines, a single macro value, a payload length and a fixed-width command
 * payload. SetEPACommandPayload reads a payload back in the same field order that
 * GetEPACommandPayload writes it, and all of its values pass through the property setters.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
  public class CTIMP017BeamformingMicFILTER_2 : INotifyPropertyChanged
  {
    /// <summary>
    /// Single backing store for every property; Equals and the IsValid checks read this struct
    /// directly rather than going through the getters.
    /// </summary>
    private STIMP017BeamformingMicFILTER_2 _TIMP017BeamformingMicFILTER_2;
    /// <summary>
    /// Starts true, and OnPropertyChanged raises events only while it is true.
    /// </summary>
    private bool _SendNotification = true;

    /// <summary>
    /// The C# default for each string member here is null, which is why the constructor assigns
    /// empty strings before anything else.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP017BeamformingMicFILTER_2
    {
      public byte FILTER_2_TYPE;
      public string FILTER_2_FCY;
      public string FILTER_2_GAIN;
      public string FILTER_2_SLOPE;
      public string FILTER_2_SFT;
      public string FILTER_2_BW;
      public byte FILTER_2_ENABLE;
      public uint ID;
      public string RmrLabel;
    }

    /// <summary>
    /// The strings are set to empty first so they are non-null even if a derived SetDefaultValues
    /// override skips a field; the defaults then go through the setters, so change events can fire
    /// during construction.
    /// </summary>
    public CTIMP017BeamformingMicFILTER_2()
    {
      _TIMP017BeamformingMicFILTER_2.FILTER_2_FCY = string.Empty;
      _TIMP017BeamformingMicFILTER_2.FILTER_2_GAIN = string.Empty;
      _TIMP017BeamformingMicFILTER_2.FILTER_2_SLOPE = string.Empty;
      _TIMP017BeamformingMicFILTER_2.FILTER_2_SFT = string.Empty;
      _TIMP017BeamformingMicFILTER_2.FILTER_2_BW = string.Empty;
      _TIMP017BeamformingMicFILTER_2.RmrLabel = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, then copies through SetValues; a null argument throws
    /// NullReferenceException at the first property read in SetValues.
    /// </summary>
    public CTIMP017BeamformingMicFILTER_2(CTIMP017BeamformingMicFILTER_2 timp017beamformingmicfilter_2)
      : this()
    {
      SetValues(timp017beamformingmicfilter_2);
    }

    ~CTIMP017BeamformingMicFILTER_2()
    {

    }


    public byte FILTER_2_TYPE
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE;
      }
      set
      {
        byte newValue = value;
        // Over-range input is clamped rather than rejected, so a write of 15 stores 11 and raises
        // the change event.
        if (newValue > 11)
        {
          newValue = 11;
        }
        if (newValue < 0)
        {
          newValue = 0;
        }
        if (IsValidFILTER_2_TYPE(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE = newValue;
          OnPropertyChanged("FILTER_2_TYPE");
        }
      }
    }
    /// <summary>
    /// The string setters do not clamp: a null value, or a value longer than the limit in its
    /// IsValid method, is silently dropped, with no change to the stored value and no event. For
    /// example, an 11-character FCY is ignored.
    /// </summary>
    public string FILTER_2_FCY
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.FILTER_2_FCY;
      }
      set
      {
        string newValue = value;
        if (IsValidFILTER_2_FCY(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.FILTER_2_FCY = newValue;
          OnPropertyChanged("FILTER_2_FCY");
        }
      }
    }
    public string FILTER_2_GAIN
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.FILTER_2_GAIN;
      }
      set
      {
        string newValue = value;
        if (IsValidFILTER_2_GAIN(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.FILTER_2_GAIN = newValue;
          OnPropertyChanged("FILTER_2_GAIN");
        }
      }
    }
    public string FILTER_2_SLOPE
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.FILTER_2_SLOPE;
      }
      set
      {
        string newValue = value;
        if (IsValidFILTER_2_SLOPE(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.FILTER_2_SLOPE = newValue;
          OnPropertyChanged("FILTER_2_SLOPE");
        }
      }
    }
    public string FILTER_2_SFT
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.FILTER_2_SFT;
      }
      set
      {
        string newValue = value;
        if (IsValidFILTER_2_SFT(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.FILTER_2_SFT = newValue;
          OnPropertyChanged("FILTER_2_SFT");
        }
      }
    }
    public string FILTER_2_BW
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.FILTER_2_BW;
      }
      set
      {
        string newValue = value;
        if (IsValidFILTER_2_BW(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.FILTER_2_BW = newValue;
          OnPropertyChanged("FILTER_2_BW");
        }
      }
    }
    public byte FILTER_2_ENABLE
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE;
      }
      set
      {
        byte newValue = value;
        // Clamps the same way as FILTER_2_TYPE, so writing 5 stores 2.
        if (newValue > 2)
        {
          newValue = 2;
        }
        if (newValue < 0)
        {
          newValue = 0;
        }
        if (IsValidFILTER_2_ENABLE(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE = newValue;
          OnPropertyChanged("FILTER_2_ENABLE");
        }
      }
    }
    public uint ID
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.ID;
      }
      set
      {
        uint newValue = value;
        // Caps at 4294967040, so writing uint.MaxValue (4294967295) stores 4294967040.
        if (newValue > 4294967040)
        {
          newValue = 4294967040;
        }
        if (newValue < 0)
        {
          newValue = 0;
        }
        if (IsValidID(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.ID = newValue;
          OnPropertyChanged("ID");
        }
      }
    }
    public string RmrLabel
    {
      get
      {
        return _TIMP017BeamformingMicFILTER_2.RmrLabel;
      }
      set
      {
        string newValue = value;
        if (IsValidRmrLabel(newValue))
        {
          _TIMP017BeamformingMicFILTER_2.RmrLabel = newValue;
          OnPropertyChanged("RmrLabel");
        }
      }
    }


    /// <summary>
    /// The parameter numbers 1 to 7 match the second number written in each GetEPAConfigString line
    /// and the case labels in GetEPAMacroString. The MaxParameterSize values fix each field's width
    /// in the command payload.
    /// </summary>
    public static uint FILTER_2_TYPE_ParameterNumber { get { return 1; } }

    public static uint FILTER_2_TYPE_MaxParameterSize { get { return 3; } }

    public static uint FILTER_2_TYPE_PropertyID { get { return 0x25; } }

    public static uint FILTER_2_FCY_ParameterNumber { get { return 2; } }

    public static uint FILTER_2_FCY_MaxParameterSize { get { return 10; } }

    public static uint FILTER_2_FCY_PropertyID { get { return 0x26; } }

    public static uint FILTER_2_GAIN_ParameterNumber { get { return 3; } }

    public static uint FILTER_2_GAIN_MaxParameterSize { get { return 7; } }

    public static uint FILTER_2_GAIN_PropertyID { get { return 0x27; } }

    public static uint FILTER_2_SLOPE_ParameterNumber { get { return 4; } }

    public static uint FILTER_2_SLOPE_MaxParameterSize { get { return 7; } }

    public static uint FILTER_2_SLOPE_PropertyID { get { return 0x28; } }

    public static uint FILTER_2_SFT_ParameterNumber { get { return 5; } }

    public static uint FILTER_2_SFT_MaxParameterSize { get { return 3; } }

    public static uint FILTER_2_SFT_PropertyID { get { return 0x29; } }

    public static uint FILTER_2_BW_ParameterNumber { get { return 6; } }

    public static uint FILTER_2_BW_MaxParameterSize { get { return 7; } }

    public static uint FILTER_2_BW_PropertyID { get { return 0x2A; } }

    public static uint FILTER_2_ENABLE_ParameterNumber { get { return 7; } }

    public static uint FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }

    public static uint FILTER_2_ENABLE_PropertyID { get { return 0x2B; } }

    /// <summary>
    /// ID and RmrLabel have parameter number 0 and size 0; neither is written into the command
    /// payload or the per-parameter config lines.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }

    public static uint ID_MaxParameterSize { get { return 0; } }

    public static uint ID_PropertyID { get { return 0x411; } }

    public static uint RmrLabel_ParameterNumber { get { return 0; } }

    public static uint RmrLabel_MaxParameterSize { get { return 0; } }

    public static uint RmrLabel_PropertyID { get { return 0x10002; } }


    /// <summary>
    /// Every default is assigned through its setter, so each one is validated and can raise
    /// PropertyChanged.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.FILTER_2_TYPE = 0;
      this.FILTER_2_FCY = "";
      this.FILTER_2_GAIN = "";
      this.FILTER_2_SLOPE = "";
      this.FILTER_2_SFT = "";
      this.FILTER_2_BW = "";
      this.FILTER_2_ENABLE = 0;
      this.ID = 0;
      this.RmrLabel = "";
    }

    /// <summary>
    /// Copies through the setters, so each value is re-validated and one change event is raised per
    /// property, in declaration order.
    /// </summary>
    public void SetValues(CTIMP017BeamformingMicFILTER_2 timp017beamformingmicfilter_2)
    {
      this.FILTER_2_TYPE = timp017beamformingmicfilter_2.FILTER_2_TYPE;
      this.FILTER_2_FCY = timp017beamformingmicfilter_2.FILTER_2_FCY;
      this.FILTER_2_GAIN = timp017beamformingmicfilter_2.FILTER_2_GAIN;
      this.FILTER_2_SLOPE = timp017beamformingmicfilter_2.FILTER_2_SLOPE;
      this.FILTER_2_SFT = timp017beamformingmicfilter_2.FILTER_2_SFT;
      this.FILTER_2_BW = timp017beamformingmicfilter_2.FILTER_2_BW;
      this.FILTER_2_ENABLE = timp017beamformingmicfilter_2.FILTER_2_ENABLE;
      this.ID = timp017beamformingmicfilter_2.ID;
      this.RmrLabel = timp017beamformingmicfilter_2.RmrLabel;
    }

    /// <summary>
    /// Compares all nine stored fields, including ID and RmrLabel; the string comparisons go by
    /// value. Any object that is not this class, including null, gives false.
    /// </summary>
    public override bool Equals(object other)
    {
      bool result = false;

      if (!(other is CTIMP017BeamformingMicFILTER_2)) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.FILTER_2_FCY != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_FCY) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.FILTER_2_GAIN != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_GAIN) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.FILTER_2_SLOPE != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_SLOPE) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.FILTER_2_SFT != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_SFT) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.FILTER_2_BW != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_BW) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.ID != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.ID) { result = false; }
      else if (this._TIMP017BeamformingMicFILTER_2.RmrLabel != ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.RmrLabel) { result = false; }
      else
      {
        result = true;
      }

      return result;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// The checks are joined with ||, so this returns true as soon as one field passes its check.
    /// </summary>
    public virtual bool IsValid()
    {
      return this.IsValidFILTER_2_TYPE(this._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE) ||
      this.IsValidFILTER_2_FCY(this._TIMP017BeamformingMicFILTER_2.FILTER_2_FCY) ||
      this.IsValidFILTER_2_GAIN(this._TIMP017BeamformingMicFILTER_2.FILTER_2_GAIN) ||
      this.IsValidFILTER_2_SLOPE(this._TIMP017BeamformingMicFILTER_2.FILTER_2_SLOPE) ||
      this.IsValidFILTER_2_SFT(this._TIMP017BeamformingMicFILTER_2.FILTER_2_SFT) ||
      this.IsValidFILTER_2_BW(this._TIMP017BeamformingMicFILTER_2.FILTER_2_BW) ||
      this.IsValidFILTER_2_ENABLE(this._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE) ||
      this.IsValidID(this._TIMP017BeamformingMicFILTER_2.ID) ||
      this.IsValidRmrLabel(this._TIMP017BeamformingMicFILTER_2.RmrLabel);
    }

    /// <summary>
    /// Builds the prefix "11,&lt;ID&gt;," and passes it to the overload below. For example, with ID
    /// 5 the TYPE line becomes "11,5,11,1,&lt;TYPE&gt;".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort)11, this.ID);
      this.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends seven CRLF-terminated lines, one per filter parameter numbered 1 to 7; existing
    /// content in configString is kept.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, this.FILTER_2_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)2, this.FILTER_2_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)3, this.FILTER_2_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)4, this.FILTER_2_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)5, this.FILTER_2_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)6, this.FILTER_2_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)7, this.FILTER_2_ENABLE);
    }

    /// <summary>
    /// Unlike GetEPAConfigString, this replaces configString rather than appending to it.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort)11, this.ID);
    }

    /// <summary>
    /// Only sub-block 11 with parameter numbers 1 to 7 produce output. Any other sub-block or
    /// parameter number leaves macrostring as the caller passed it.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      if (subBlockNumber == 11)
      {
        switch (parameterNumber)
        {
            case 1:
                macrostring = string.Format("{0},{1}", prefix, (this.FILTER_2_TYPE));
                break;
            case 2:
                macrostring = string.Format("{0},{1}", prefix, (this.FILTER_2_FCY));
                break;
            case 3:
                macrostring = string.Format("{0},{1}", prefix, (this.FILTER_2_GAIN));
                break;
            case 4:
                macrostring = string.Format("{0},{1}", prefix, (this.FILTER_2_SLOPE));
                break;
            case 5:
                macrostring = string.Format("{0},{1}", prefix, (this.FILTER_2_SFT));
                break;
            case 6:
                macrostring = string.Format("{0},{1}", prefix, (this.FILTER_2_BW));
                break;
            case 7:
                macrostring = string.Format("{0},{1}", prefix, (this.FILTER_2_ENABLE));
                break;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint len;
      // The sizes add up to 3+10+7+7+3+7+6+0 = 43; RmrLabel's size is not included.
      len = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_SLOPE_MaxParameterSize + FILTER_2_SFT_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize + 0;
      payloadLength = string.Format("{0}", len);
    }

    /// <summary>
    /// Appends to payload rather than replacing it, so the caller seeds it. Field order must match
    /// SetEPACommandPayload and GetEPAPayloadLength. The string fields are padded with NUL to
    /// their maximum sizes.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The third argument is the length of the value's decimal text; for example, TYPE 7 gives
      // "7", which has length 1.
      payload += C1Packet.ConvertNumberToString(this.FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
      // The literal widths 10, 7, 7, 3 and 7 repeat the MaxParameterSize constants. The setters
      // reject longer strings, so each text field fills exactly its width.
      payload += this.FILTER_2_FCY.PadRight(10, '\0');
      payload += this.FILTER_2_GAIN.PadRight(7, '\0');
      payload += this.FILTER_2_SLOPE.PadRight(7, '\0');
      payload += this.FILTER_2_SFT.PadRight(3, '\0');
      payload += this.FILTER_2_BW.PadRight(7, '\0');
      payload += C1Packet.ConvertNumberToString(this.FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      int index = 0;
      // index is passed by ref, so the helper can move it past the TYPE field; the Substring reads
      // that follow start wherever it leaves index.
      this.FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_TYPE_MaxParameterSize));
      // Trim removes NUL padding from both ends. Substring throws ArgumentOutOfRangeException if
      // the payload is shorter than the expected field layout.
      this.FILTER_2_FCY = payload.Substring(index, 10).Trim(new char[] { '\0' });
      index += 10;
      this.FILTER_2_GAIN = payload.Substring(index, 7).Trim(new char[] { '\0' });
      index += 7;
      this.FILTER_2_SLOPE = payload.Substring(index, 7).Trim(new char[] { '\0' });
      index += 7;
      this.FILTER_2_SFT = payload.Substring(index, 3).Trim(new char[] { '\0' });
      index += 3;
      this.FILTER_2_BW = payload.Substring(index, 7).Trim(new char[] { '\0' });
      index += 7;
      // Decoded values still go through the setters, so an ENABLE of 9 is stored as 2. ID and
      // RmrLabel are not read here and keep their current values.
      this.FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_2_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// Accepts 0 to 11 inclusive; the FILTER_2_TYPE setter calls this after clamping.
    /// </summary>
    protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
    {
      bool result = true;
      if (filter_2_type < 0 || filter_2_type > 11)
      {
        result = false;
      }
      else if (filter_2_type % 1 != 0 && filter_2_type != 11)
      {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// A null value is rejected; the allowed length is 0 to 10 characters, the same width as the
    /// FCY payload field.
    /// </summary>
    protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
    {
      bool result = true;
      if (filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
    {
      bool result = true;
      if (filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
    {
      bool result = true;
      if (filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidFILTER_2_SFT(string filter_2_sft)
    {
      bool result = true;
      if (filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3)
      {
        result = false;
      }
      return result;
    }
    protected bool IsValidFILTER_2_BW(string filter_2_bw)
    {
      bool result = true;
      if (filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7)
      {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Accepts 0 to 2 inclusive, the same range the FILTER_2_ENABLE setter clamps to.
    /// </summary>
    protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
    {
      bool result = true;
      if (filter_2_enable < 0 || filter_2_enable > 2)
      {
        result = false;
      }
      else if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
      {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Accepts values up to 4294967040, the same cap the ID setter applies.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool result = true;
      if (id < 0 || id > 4294967040)
      {
        result = false;
      }
      else if (id % 1 != 0 && id != 4294967040)
      {
        result = false;
      }
      return result;
    }
    /// <summary>
    /// Allows up to 255 characters, a limit separate from the payload sizes because RmrLabel is
    /// never placed in the command payload.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool result = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        result = false;
      }
      return result;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// An event is raised only when a handler is attached and _SendNotification is true; the name
    /// passed in is the property name as written in each setter.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
  }
}
