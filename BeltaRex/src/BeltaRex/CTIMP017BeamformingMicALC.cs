/*
 * Keeps one settings record (an enable byte, a numeric ID and a text label) in a private struct
 * and exposes each field through a property that clamps and validates the value, then raises
 * PropertyChanged when the write is accepted. Both constructors and SetValues write through these
 * same setters, so every stored value passes the same checks. The EPA methods turn the record into
 * comma-separated config and macro strings, a payload length, and a fixed-width command payload
 * built with C1Packet. SetEPACommandPayload parses that payload back into the enable value. Block
 * number 3 and parameter number 1 appear in both the config and the macro strings.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
  public class CTIMP017BeamformingMicALC : INotifyPropertyChanged
  {
    public CTIMP017BeamformingMicALC()
    {
      // Writes the struct directly so the label is an empty string rather than null, even if an
      // override of the virtual SetDefaultValues skips it.
      _TIMP017BeamformingMicALC.RmrLabel = string.Empty;

      // SetDefaultValues is virtual, so a derived override runs here before the derived
      // constructor body.
      SetDefaultValues();
    }

    public CTIMP017BeamformingMicALC(CTIMP017BeamformingMicALC timp017beamformingmicalc)
      : this()
    {
      // Defaults are applied first by this(), then every value is copied through the setters and
      // so re-clamped.
      SetValues(timp017beamformingmicalc);
    }

    ~CTIMP017BeamformingMicALC()
    {
    }

    public byte TIMP017BeamformingMicALC_ALC_ENABLE
    {
      get { return _TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE; }
      // Clamps to 0..2 before validating, so an out-of-range write is stored at the bound rather
      // than dropped; for example, 7 is stored as 2 and still raises a notification.
      set
      {
        byte timp017beamformingmicalc_alc_enable = value;
        if (timp017beamformingmicalc_alc_enable > 2)
        {
          timp017beamformingmicalc_alc_enable = 2;
        }
        if (timp017beamformingmicalc_alc_enable < 0)
        {
          timp017beamformingmicalc_alc_enable = 0;
        }
        if (IsValidTIMP017BeamformingMicALC_ALC_ENABLE(timp017beamformingmicalc_alc_enable))
        {
          _TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE = timp017beamformingmicalc_alc_enable;

          OnPropertyChanged("TIMP017BeamformingMicALC_ALC_ENABLE");
        }
      }
    }
    /// <summary>
    /// Parameter number 1 matches the parameter field written by GetEPAConfigString, and the
    /// maximum size of 3 feeds the payload length and the payload encoding.
    /// </summary>
    public static uint TIMP017BeamformingMicALC_ALC_ENABLE_ParameterNumber { get { return 1; } }
    public static uint TIMP017BeamformingMicALC_ALC_ENABLE_MaxParameterSize { get { return 3; } }
    public static uint TIMP017BeamformingMicALC_ALC_ENABLE_PropertyID { get { return 345; } }

    public uint ID
    {
      get { return _TIMP017BeamformingMicALC.ID; }
      // Clamps to at most 4294967040; for example, 4294967295 is stored as 4294967040.
      set
      {
        uint id = value;
        if (id > 4294967040)
        {
          id = 4294967040;
        }
        if (id < 0)
        {
          id = 0;
        }
        if (IsValidID(id))
        {
          _TIMP017BeamformingMicALC.ID = id;

          OnPropertyChanged("ID");
        }
      }
    }
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 1041; } }

    public string RmrLabel
    {
      get { return _TIMP017BeamformingMicALC.RmrLabel; }
      // Does not clamp: a null label or one longer than 255 characters is ignored, so the old
      // value stays and no event is raised.
      set
      {
        string rmrlabel = value;
        if (IsValidRmrLabel(rmrlabel))
        {
          _TIMP017BeamformingMicALC.RmrLabel = rmrlabel;

          OnPropertyChanged("RmrLabel");
        }
      }
    }
    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538; } }

    public virtual void SetDefaultValues()
    {
      TIMP017BeamformingMicALC_ALC_ENABLE = 1;
      ID = 0;
      RmrLabel = "";
    }

    /// <summary>
    /// Throws NullReferenceException when the argument is null.
    /// </summary>
    public void SetValues(CTIMP017BeamformingMicALC timp017beamformingmicalc)
    {
      TIMP017BeamformingMicALC_ALC_ENABLE = timp017beamformingmicalc.TIMP017BeamformingMicALC_ALC_ENABLE;
      ID = timp017beamformingmicalc.ID;
      RmrLabel = timp017beamformingmicalc.RmrLabel;
    }

    /// <summary>
    /// Compares the struct fields directly, and the labels by ordinal string value.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CTIMP017BeamformingMicALC &&
          _TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE == ((CTIMP017BeamformingMicALC)other)._TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE &&
          _TIMP017BeamformingMicALC.ID == ((CTIMP017BeamformingMicALC)other)._TIMP017BeamformingMicALC.ID &&
          _TIMP017BeamformingMicALC.RmrLabel == ((CTIMP017BeamformingMicALC)other)._TIMP017BeamformingMicALC.RmrLabel;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return (IsValidTIMP017BeamformingMicALC_ALC_ENABLE(_TIMP017BeamformingMicALC.TIMP017BeamformingMicALC_ALC_ENABLE) ||
          IsValidID(_TIMP017BeamformingMicALC.ID) ||
          IsValidRmrLabel(_TIMP017BeamformingMicALC.RmrLabel));
    }

    /// <summary>
    /// With ID 7 and enable 1, the prefix is "3,7," and the appended line is "3,7,3,1,1" followed
    /// by CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends to configString rather than replacing it, so callers can accumulate several lines.
      configString += string.Format(
          "{0}{1},{2},{3}" + "\r\n",
          configBeginning, (ushort)3, (ushort)1, TIMP017BeamformingMicALC_ALC_ENABLE);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString; for example, ID 7 gives "3,7".
      configString = string.Format("{0},{1}", (ushort)3, ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      string subMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      // The output is replaced only for sub-block 3 and parameter 1; for example, prefix "P" with
      // enable 2 gives "P,2". Any other pair leaves macrostring as it was.
      if ((subBlockNumber == 3) && (parameterNumber == 1))
      {
        macrostring = string.Format("{0},{1}", prefix, TIMP017BeamformingMicALC_ALC_ENABLE);
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // 3 + 0 gives "3"; the label adds nothing to the payload length.
      uint payload_length = TIMP017BeamformingMicALC_ALC_ENABLE_MaxParameterSize
          + ID_MaxParameterSize
          ;
      payloadLength = string.Format("{0}", payload_length);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Passes the 3-character maximum size and the value's own digit count, which is 1 for any
      // stored value from 0 to 2.
      payload += C1Packet.ConvertNumberToString(TIMP017BeamformingMicALC_ALC_ENABLE, TIMP017BeamformingMicALC_ALC_ENABLE_MaxParameterSize, TIMP017BeamformingMicALC_ALC_ENABLE.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // Parsing starts at the first character. Convert.ToByte throws for values above 255, while
      // values from 3 to 255 are clamped to 2 by the setter.
      int index = 0;
      TIMP017BeamformingMicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017BeamformingMicALC_ALC_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// Sequential layout with Pack = 1 places the fields in declaration order with no padding
    /// between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP017BeamformingMicALC
    {
      public byte TIMP017BeamformingMicALC_ALC_ENABLE;
      public uint ID;

      public string RmrLabel;
    }
    private STIMP017BeamformingMicALC _TIMP017BeamformingMicALC;

    /// <summary>
    /// When false, the setters still store values but OnPropertyChanged raises nothing.
    /// </summary>
    private bool _SendNotification = true;

    protected bool IsValidTIMP017BeamformingMicALC_ALC_ENABLE(byte timp017beamformingmicalc_alc_enable)
    {
      // Accepts 0 to 2 inclusive.
      bool isValid = true;
      if ((timp017beamformingmicalc_alc_enable < 0) ||
          (timp017beamformingmicalc_alc_enable > 2))
      {
        isValid = false;
      }
      else if ((timp017beamformingmicalc_alc_enable % 1 != 0) &&
          (timp017beamformingmicalc_alc_enable != 2))
      {
        isValid = false;
      }

      return isValid;
    }

    protected bool IsValidID(uint id)
    {
      // Accepts 0 to 4294967040 inclusive.
      bool isValid = true;
      if ((id < 0) ||
          (id > 4294967040))
      {
        isValid = false;
      }
      else if ((id % 1 != 0) &&
          (id != 4294967040))
      {
        isValid = false;
      }

      return isValid;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      // Rejects null and lengths above 255; an empty string is accepted.
      bool isValid = true;
      if (rmrlabel == null ||
          rmrlabel.Length < 0 ||
          rmrlabel.Length > 255)
      {
        isValid = false;
      }

      return isValid;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // Copying the handler to a local means an unsubscribe between the null check and the call
      // cannot leave a null delegate to invoke.
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler != null && _SendNotification)
      {
        handler(this, new PropertyChangedEventArgs(name));
      }
    }
  }
}
