/*
 * Holds an ID and a label plus one CVoipSettingsSYSTEM child, and builds config and macro strings
 * for a block numbered 69, leaving the parameter content to the child. Config lines get a "69,ID,"
 * prefix that is passed down unchanged. Macro requests for sub-block 1 are forwarded with the
 * sub-block and parameter number added to the prefix. SetValues copies the child, while the
 * VoipSettingsSYSTEM setter stores the given reference, and the command payload methods carry
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace BeltaRex
{
  //******************************************************************************
  // CVoipSettings

  public class CVoipSettings : INotifyPropertyChanged
  {
    //******************************************************************************
    // Constructors

    public CVoipSettings()
    {
            // Starts the label as empty rather than null before the setters run.
            _VoipSettings.RmrLabel = string.Empty;

      // Field initializers run before this body, so _VoipSettingsSYSTEM already exists when
      // SetDefaultValues resets it.
      SetDefaultValues();
    }

    public CVoipSettings(CVoipSettings voipsettings)
      : this()
    {
      SetValues(voipsettings);
    }

    ~CVoipSettings()
    {
    }

    //******************************************************************************
    // Properties

    // ID

    public uint ID
    {
      get
      {
        return _VoipSettings.ID;
      }

      set
      {
        uint temp = value;

        // Values above 4294967040 are clamped to it; every remaining uint passes IsValidID, so
        // each assignment is stored and notified.
        if (temp > 4294967040u)
        {
          temp = 4294967040u;
        }

        if (temp < 0u)
        {
          temp = 0u;
        }

        if (IsValidID(temp))
        {
          _VoipSettings.ID = temp;

          OnPropertyChanged("ID");
        }
      }
    }
    
    // RmrLabel

    public string RmrLabel
    {
      get
      {
        return _VoipSettings.RmrLabel;
      }

      set
      {
        string temp = value;

        // A null label or one longer than 255 characters is dropped, keeping the old label and
        // raising no event.
        if (IsValidRmrLabel(temp))
        {
          _VoipSettings.RmrLabel = temp;

          OnPropertyChanged("RmrLabel");
        }
      }
    }
    
    // VoipSettingsSYSTEM

    public CVoipSettingsSYSTEM VoipSettingsSYSTEM
    {
      get
      {
        return _VoipSettingsSYSTEM;
      }

      set
      {
        // Stores the reference as given, so the child is then shared with the caller; SetValues
        // makes a copy instead.
        _VoipSettingsSYSTEM = value;
      }
    }

    //******************************************************************************
    // Class Constants

    //------------------------------------------
    // ID Constants

    // Parameter Number

    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    // Max Parameter Size

    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    // Property ID

    public static uint ID_PropertyID
    {
      get
      {
        return 1041;
      }
    }

    //------------------------------------------
    // RmrLabel Constants

    // Parameter Number

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    // Max Parameter Size

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    // Property ID

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }

    //******************************************************************************
    // Public Methods

    // SetDefaultValues

    public virtual void SetDefaultValues()
    {
            ID = 0u;
      RmrLabel = "";
      // Resets the child, then gives it ID 1 while this object's own ID is 0.
      VoipSettingsSYSTEM.SetDefaultValues();

      VoipSettingsSYSTEM.ID = 1u;

    }

    // SetValues

    public void SetValues(CVoipSettings voipsettings)
    {
            ID = voipsettings.ID;
      RmrLabel = voipsettings.RmrLabel;
      // Builds a new child from the source's child rather than sharing it.
      VoipSettingsSYSTEM = new CVoipSettingsSYSTEM(voipsettings.VoipSettingsSYSTEM);
    }

    // Equals

    public override bool Equals(object other)
    {
      // Compares ID, label, and the child through its own Equals; a non-CVoipSettings or null
      // gives false.
      bool isequal =
        (other is CVoipSettings &&
      _VoipSettings.ID == ((CVoipSettings)other)._VoipSettings.ID && 
      _VoipSettings.RmrLabel == ((CVoipSettings)other)._VoipSettings.RmrLabel &&
      _VoipSettingsSYSTEM.Equals(((CVoipSettings)other)._VoipSettingsSYSTEM));

      return (isequal);
    }

    // GetHashCode

    public override int GetHashCode()
    {
      // Hashes only ID and label, XORed, with a null label counting as 0, so ID 3 with a null
      // label hashes to 3. Objects that differ only in the child hash the same.
      return (_VoipSettings.ID.GetHashCode() ^ (_VoipSettings.RmrLabel == null ? 0 : _VoipSettings.RmrLabel.GetHashCode()));
    }

    // IsValid

    public virtual bool IsValid()
    {
      // True when either the ID or the label passes; the child is not checked.
      return (
        IsValidID(_VoipSettings.ID) ||
        IsValidRmrLabel(_VoipSettings.RmrLabel)
        );
    }

    //------------------------------------------
    // Config String Methods

    // GetEPAConfigString

    public virtual void GetEPAConfigString(ref string configString)
    {
      // With ID 3 the prefix is "69,3,". This object's overload adds nothing, so the only lines
      // are whatever the child's GetEPAConfigString adds with that prefix.
      string configBeginning = string.Format("{0},{1},", (ushort)69, ID);
      GetEPAConfigString(configBeginning, ref configString);
      VoipSettingsSYSTEM.GetEPAConfigString(configBeginning, ref configString);
    }

    // GetEPAConfigString

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    // GetEPAGroupConfigString

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString: ID 3 gives "69,3".
      configString = string.Format("{0},{1}", (ushort)69, ID);
    }

    // GetEPAMacroString

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      string prefixBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Sub-block 69 produces nothing, and any sub-block other than 1 leaves macrostring
      // untouched. For sub-block 1 the child receives prefixBeginning as its prefix, so prefix "P"
      // with parameter 2 becomes "P,1,2,".
      if (subBlockNumber == 69u)
      {
      }

      else if (subBlockNumber == 1u)
      {
        VoipSettingsSYSTEM.GetEPAMacroString(prefixBeginning, subBlockNumber, parameterNumber, ref macrostring);
      }
    }

    //------------------------------------------
    // Command String Methods

    // GetEPAPayloadLength

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Only ID's width counts, and it is 0, so the result is "0"; the payload methods below write
      // and read nothing.
      uint length =
        ID_MaxParameterSize;

      payloadLength = string.Format("{0}", length);
    }

    // GetEPACommandPayload

    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    // SetEPACommandPayload

    public virtual void SetEPACommandPayload(string payload)
    {
    }

    //******************************************************************************
    // Protected Methods
    protected bool IsValidID(uint id)
    {
      bool isValid = true;

      // Only the upper bound 4294967040 can fail for a uint.
      if (id < 0u || id > 4294967040u)
      {
        isValid = false;
      }
      else if ((id % 1u != 0) && (id != 4294967040u))
      {
        isValid = false;
      }

      return (isValid);
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;

      if (rmrlabel == null ||
        rmrlabel.Length < 0 ||
        rmrlabel.Length > 255)
      {
        isValid = false;
      }

      return (isValid);
    }

    //******************************************************************************
    // Subordinate Object Accessors

    // VoipSettingsSYSTEM

    public bool VoipSettingsSYSTEMEquals(CVoipSettingsSYSTEM other)
    {
      return (_VoipSettingsSYSTEM.Equals(other));
    }

    //******************************************************************************
    // INotifyPropertyChanged Event

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Raises the event only with a handler attached and _SendNotification set, which starts
      // true.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    //******************************************************************************
    // Protected Data Structures

    [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SVoipSettings
    {
      /// <summary>
      /// Backing store for ID and RmrLabel; the child is held separately in _VoipSettingsSYSTEM.
      /// </summary>
      public uint ID;
      public string RmrLabel;
    }

    //******************************************************************************
    // Protected Members

    private SVoipSettings _VoipSettings;

    private bool _SendNotification = true;

    private CVoipSettingsSYSTEM _VoipSettingsSYSTEM = new CVoipSettingsSYSTEM();
  }
}
