/*
 * Holds a reserved string, a request ID and a label for block number 3 in a private packed struct.
 * Each property setter checks the value and, only if it passes, stores it and raises
 * PropertyChanged. The reserved-string check allows only the empty string, so other values are
 * dropped without an event. Both constructors fill the fields through the setters; the copy
 * constructor does so after the defaults are applied. The EPA methods produce comma-separated
 * header and macro text for block 3 and append the reserved string to a command payload; equality
 * and hashing use the struct's three fields.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace BeltaRex
{
  /// <summary>
  /// Implements the BoxDev RSVD3 structure
  /// </summary>
  /// <remarks>
  ///  If adding complex structure, then a user created struct that derived from the individual base structures will be needed.
  /// </remarks>
  public class CBoxDevRSVD3 : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for every property; getters, Equals and GetHashCode read its fields directly.
    /// </summary>
    private SBoxDevRSVD3 _BoxDevRSVD3;
    private bool _SendNotification = true;

    public CBoxDevRSVD3()
    {
      // Both string fields would otherwise start as null, so they are made empty before any setter
      // runs.
      _BoxDevRSVD3.RSVD3_RESERVED = string.Empty;
      _BoxDevRSVD3.RmrLabel = string.Empty;
      // SetDefaultValues is virtual, so an override in a derived class runs before that class's
      // own constructor body.
      SetDefaultValues();
    }

    public CBoxDevRSVD3(CBoxDevRSVD3 boxdevrsvd3)
      : this()
    {
      // Defaults are in place from this(); the source's values are then copied through the
      // setters. A null argument throws NullReferenceException.
      SetValues(boxdevrsvd3);
    }
    ~CBoxDevRSVD3()
    {
    }
#region Properties
  #region RSVD3_RESERVED
    public String RSVD3_RESERVED // RSVD3 RESERVED
    {
      get { return _BoxDevRSVD3.RSVD3_RESERVED; }
      set
      {
        String newValue = value;
        // A rejected value leaves the stored string in place and raises no event.
        if (IsValidRSVD3_RESERVED(newValue) == true)
        {
            _BoxDevRSVD3.RSVD3_RESERVED = newValue;
            OnPropertyChanged("RSVD3_RESERVED");
        }
      }
    }
    /// <summary>
    /// ParameterNumber 1 is the case GetEPAMacroString handles; MaxParameterSize 0 feeds
    /// GetEPAPayloadLength.
    /// </summary>
    public static UInt32 RSVD3_RESERVED_ParameterNumber { get { return 1; } }
    public static UInt32 RSVD3_RESERVED_MaxParameterSize { get { return 0; } }
    public static UInt32 RSVD3_RESERVED_PropertyID { get { return 0x1c0; } }
  #endregion
  #region ID
    public UInt32 ID // Request ID
    {
      get { return _BoxDevRSVD3.ID; }
      set
      {
        UInt32 newValue = value;
        // Values above 0xffffff00 are clamped to it, so 0xfffffff0 is stored as 0xffffff00.
        if (newValue > 0xffffff00)
        {
          newValue = 0xffffff00;
        }   
            if (newValue < 0)
        {
          newValue = 0;
        }   
        if (IsValidID(newValue) == true)
        {
            _BoxDevRSVD3.ID = newValue;
            OnPropertyChanged("ID");
        }
      }
    }
    public static UInt32 ID_ParameterNumber { get { return 0; } }
    public static UInt32 ID_MaxParameterSize { get { return 0; } }
    public static UInt32 ID_PropertyID { get { return 1041; } }
  #endregion
  #region RmrLabel
    public string RmrLabel // RMR Label
    {
      get { return _BoxDevRSVD3.RmrLabel; }
      set
      {
        string newValue = value;
        // Null or a label longer than 255 characters is dropped, keeping the old value and raising
        // no event.
        if (IsValidRmrLabel(newValue) == true)
        {
            _BoxDevRSVD3.RmrLabel = newValue;
            OnPropertyChanged("RmrLabel");
        }
      }
    }
    public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
    public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
    public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }
  #endregion

#endregion
    #region Utility functions
    public virtual void SetDefaultValues()
    {
      RSVD3_RESERVED = @"";
      ID = 0x0;
      RmrLabel = @"";
    }

    /// <summary>
    /// Copies reserved string, ID and label in that order; each already passed the same checks on
    /// the source, so each is accepted.
    /// </summary>
    public void SetValues(CBoxDevRSVD3 boxdevrsvd3)
    {
      RSVD3_RESERVED = boxdevrsvd3.RSVD3_RESERVED;
      ID = boxdevrsvd3.ID;
      RmrLabel = boxdevrsvd3.RmrLabel;
    }
    
    #endregion // Utility Functions

    #region object overrides

    public override bool Equals(object other)
    {
      // Any other type, including null, is unequal; strings compare by value with ==.
      if (other is CBoxDevRSVD3)
      {
        return
          _BoxDevRSVD3.RSVD3_RESERVED == ((CBoxDevRSVD3)other)._BoxDevRSVD3.RSVD3_RESERVED && 
    _BoxDevRSVD3.ID == ((CBoxDevRSVD3)other)._BoxDevRSVD3.ID && 
    _BoxDevRSVD3.RmrLabel == ((CBoxDevRSVD3)other)._BoxDevRSVD3.RmrLabel;
      }
      return false;
    }

    public override int GetHashCode()
    {
      // unchecked lets the multiply-add wrap instead of throwing in a checked build. Starting from
      // 17, each field is folded in as hash*31 plus its hash, with null strings counting as 0. If
      // every field hash were 0, the steps would give 527, 16337 and 506447.
      unchecked
      {
        int hash = 17;
        hash = hash * 31 + (_BoxDevRSVD3.RSVD3_RESERVED == null ? 0 : _BoxDevRSVD3.RSVD3_RESERVED.GetHashCode());
        hash = hash * 31 + _BoxDevRSVD3.ID.GetHashCode();
        hash = hash * 31 + (_BoxDevRSVD3.RmrLabel == null ? 0 : _BoxDevRSVD3.RmrLabel.GetHashCode());
        return hash;
      }
    }
    #endregion

    public virtual bool IsValid()
    {
      return IsValidRSVD3_RESERVED(_BoxDevRSVD3.RSVD3_RESERVED) || IsValidID(_BoxDevRSVD3.ID) || IsValidRmrLabel(_BoxDevRSVD3.RmrLabel);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Group header for block 3 with a trailing comma (ID 9 gives "3,9,"), passed to the virtual
      // two-argument overload.
      string groupString = String.Format ("{0},{1},", (UInt16)3, this.ID);
      GetEPAConfigString(groupString, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString; ID 9 gives "3,9" with no trailing comma.
      configString = String.Format ("{0},{1}", (UInt16)3, this.ID);
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      string parameterPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Only block 3, parameter 1 sets macrostring, to the prefix, a comma and the reserved
      // string; other pairs leave it unchanged.
      if (subBlockNumber == 3)
      {
        switch (parameterNumber)
        {
          case 1: // RSVD3 RESERVED
            macrostring = String.Format ("{0},{1}", prefix, this.RSVD3_RESERVED);
            break;
        }
      }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Both sizes are 0, so the text is "0".
      UInt32 length = RSVD3_RESERVED_MaxParameterSize + ID_MaxParameterSize;
    	payloadLength = String.Format ("{0}", length);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends the reserved string after the caller's existing payload text.
      payload += RSVD3_RESERVED;
    }
    
    public virtual void SetEPACommandPayload(string payload)
    {
     }

    #region Validate
    protected bool IsValidRSVD3_RESERVED(String rsvd3_reserved)
    {
      // The upper length bound is 0, so null and every non-empty string fail; only the empty
      // string passes.
      bool result = true;
      // Determine if default value is in range and step size.
      if (rsvd3_reserved == null || rsvd3_reserved.Length < 0 || rsvd3_reserved.Length > 0)
      {
        result = false;
      }
      return result;
    }
    
    protected bool IsValidID(UInt32 id)
    {
      // Accepts 0 through 0xffffff00; the ID setter clamps before calling, so its values are in
      // range.
      bool result = true;
      // Determine if default value is in range and step size.
      if (id < 0 || id > 0xffffff00)
      {
        result = false;
      }
      if (((id % 1) != 0) && (id != 0xffffff00))
      {
        result = false; 
      }
      return result;
    }
    
    protected bool IsValidRmrLabel(String rmrlabel)
    {
      // Null fails, as does any label longer than 255 characters.
      bool result = true;
      // Determine if default value is in range and step size.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        result = false;
      }
      return result;
    }

    #endregion // Validate
    #region Event Handlers

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Raises the event only when a handler is attached and _SendNotification is true.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion

    /// <summary>
    /// Sequential, one-byte-packed layout keeps the declared field order; CharSet.Auto sets the
    /// encoding used if the strings are marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SBoxDevRSVD3
    {
      public String RSVD3_RESERVED;
      public UInt32 ID;
      public string RmrLabel;
    }
  }
}
