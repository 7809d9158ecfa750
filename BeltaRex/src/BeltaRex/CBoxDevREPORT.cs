/*
 * Holds one report record (a status string, a clock string, a request ID and a label) in a private
 * packed struct. Each property setter checks the value and, only on success, stores it and raises
 * PropertyChanged. The status and clock checks have a length bound of zero, so only the empty
 * string is stored, and any other value is dropped without an event. Both constructors go through
 * the setters; the copy constructor does so after the defaults are applied. The EPA methods
 * produce comma-separated text for block number 14, where parameters 1 and 2 are status and clock,
 * and append the two strings to a command payload.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace BeltaRex
{
  /// <summary>
  /// Implements the BoxDev REPORT structure
  /// </summary>
  /// <remarks>
  ///  If adding complex structure, then a user created struct that derived from the individual base structures will be needed.
  /// </remarks>
  public class CBoxDevREPORT : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for every property; getters, Equals and GetHashCode read its fields directly.
    /// </summary>
    private SBoxDevREPORT _BoxDevREPORT;
    /// <summary>
    /// Gate checked by OnPropertyChanged before the event is raised; it starts true.
    /// </summary>
    private bool _SendNotification = true;

    public CBoxDevREPORT()
    {
      // All three string fields would otherwise start as null, so they are made empty before any
      // setter runs.
      _BoxDevREPORT.REPORT_BSTATUS = string.Empty;
      _BoxDevREPORT.REPORT_BCLOCK = string.Empty;
      _BoxDevREPORT.RmrLabel = string.Empty;
      // SetDefaultValues is virtual, so an override in a derived class runs here, before that
      // class's own constructor body.
      SetDefaultValues();
    }

    public CBoxDevREPORT(CBoxDevREPORT boxdevreport)
      : this()
    {
      // this() has already applied the defaults; each value is then copied through its setter. A
      // null argument throws NullReferenceException at the first property read.
      SetValues(boxdevreport);
    }
    ~CBoxDevREPORT()
    {
    }
#region Properties
  #region REPORT_BSTATUS
    public String REPORT_BSTATUS // REPORT BSTATUS
    {
      get { return _BoxDevREPORT.REPORT_BSTATUS; }
      set
      {
        String newValue = value;
        // A rejected value leaves the stored string in place and sends no event;
        // IsValidREPORT_BSTATUS decides which values pass.
        if (IsValidREPORT_BSTATUS(newValue) == true)
        {
            _BoxDevREPORT.REPORT_BSTATUS = newValue;
            OnPropertyChanged("REPORT_BSTATUS");
        }
      }
    }
    /// <summary>
    /// ParameterNumbers 1 and 2 select status and clock in GetEPAMacroString; each MaxParameterSize
    /// of 0 feeds GetEPAPayloadLength.
    /// </summary>
    public static UInt32 REPORT_BSTATUS_ParameterNumber { get { return 1; } }
    public static UInt32 REPORT_BSTATUS_MaxParameterSize { get { return 0; } }
    public static UInt32 REPORT_BSTATUS_PropertyID { get { return 0x1ec; } }
  #endregion
  #region REPORT_BCLOCK
    public String REPORT_BCLOCK // REPORT BCLOCK
    {
      get { return _BoxDevREPORT.REPORT_BCLOCK; }
      set
      {
        String newValue = value;
        if (IsValidREPORT_BCLOCK(newValue) == true)
        {
            _BoxDevREPORT.REPORT_BCLOCK = newValue;
            OnPropertyChanged("REPORT_BCLOCK");
        }
      }
    }
    public static UInt32 REPORT_BCLOCK_ParameterNumber { get { return 2; } }
    public static UInt32 REPORT_BCLOCK_MaxParameterSize { get { return 0; } }
    public static UInt32 REPORT_BCLOCK_PropertyID { get { return 0x1ed; } }
  #endregion
  #region ID
    public UInt32 ID // Request ID
    {
      get { return _BoxDevREPORT.ID; }
      set
      {
        UInt32 newValue = value;
        // Values above 0xffffff00 are clamped to it, so 0xffffff01 is stored as 0xffffff00.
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
            _BoxDevREPORT.ID = newValue;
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
      get { return _BoxDevREPORT.RmrLabel; }
      set
      {
        string newValue = value;
        // Null or a string longer than 255 characters fails the check, and the old label is kept
        // with no event raised.
        if (IsValidRmrLabel(newValue) == true)
        {
            _BoxDevREPORT.RmrLabel = newValue;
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
      // Each default goes through its setter; the empty strings pass the zero-length checks and
      // are stored.
      REPORT_BSTATUS = @"";
      REPORT_BCLOCK = @"";
      ID = 0x0;
      RmrLabel = @"";
    }

    /// <summary>
    /// Copies status, clock, ID and label in that order through the setters. The source's values
    /// already passed the same checks, so each is accepted.
    /// </summary>
    public void SetValues(CBoxDevREPORT boxdevreport)
    {
      REPORT_BSTATUS = boxdevreport.REPORT_BSTATUS;
      REPORT_BCLOCK = boxdevreport.REPORT_BCLOCK;
      ID = boxdevreport.ID;
      RmrLabel = boxdevreport.RmrLabel;
    }
    
    #endregion // Utility Functions

    #region object overrides

    public override bool Equals(object other)
    {
      // Any other type, including null, is unequal; strings compare by value with ==.
      if (other is CBoxDevREPORT)
      {
        return
          _BoxDevREPORT.REPORT_BSTATUS == ((CBoxDevREPORT)other)._BoxDevREPORT.REPORT_BSTATUS && 
    _BoxDevREPORT.REPORT_BCLOCK == ((CBoxDevREPORT)other)._BoxDevREPORT.REPORT_BCLOCK && 
    _BoxDevREPORT.ID == ((CBoxDevREPORT)other)._BoxDevREPORT.ID && 
    _BoxDevREPORT.RmrLabel == ((CBoxDevREPORT)other)._BoxDevREPORT.RmrLabel;
      }
      return false;
    }

    public override int GetHashCode()
    {
      // unchecked lets the multiply-add wrap on overflow instead of throwing in a checked build.
      // Starting from 17, each field is folded in as hash*31 plus its hash, with null strings
      // counting as 0. If every field hash were 0, the steps would give 527, 16337, 506447 and
      // 15699857.
      unchecked
      {
        int hash = 17;
        hash = hash * 31 + (_BoxDevREPORT.REPORT_BSTATUS == null ? 0 : _BoxDevREPORT.REPORT_BSTATUS.GetHashCode());
        hash = hash * 31 + (_BoxDevREPORT.REPORT_BCLOCK == null ? 0 : _BoxDevREPORT.REPORT_BCLOCK.GetHashCode());
        hash = hash * 31 + _BoxDevREPORT.ID.GetHashCode();
        hash = hash * 31 + (_BoxDevREPORT.RmrLabel == null ? 0 : _BoxDevREPORT.RmrLabel.GetHashCode());
        return hash;
      }
    }
    #endregion

    public virtual bool IsValid()
    {
      return IsValidREPORT_BSTATUS(_BoxDevREPORT.REPORT_BSTATUS) || IsValidREPORT_BCLOCK(_BoxDevREPORT.REPORT_BCLOCK) || IsValidID(_BoxDevREPORT.ID) || IsValidRmrLabel(_BoxDevREPORT.RmrLabel);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Group header for block 14 with a trailing comma (ID 7 gives "14,7,"), passed to the
      // virtual two-argument overload.
      string groupString = String.Format ("{0},{1},", (UInt16)14, this.ID);
      GetEPAConfigString(groupString, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString; ID 7 gives "14,7" with no trailing comma.
      configString = String.Format ("{0},{1}", (UInt16)14, this.ID);
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      string parameterPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Only block 14 sets macrostring: parameter 1 gives prefix then status, and parameter 2
      // gives prefix then clock. Prefix "M" with an empty status gives "M,". Other numbers leave
      // the caller's string unchanged.
      if (subBlockNumber == 14)
      {
        switch (parameterNumber)
        {
          case 1: // REPORT BSTATUS
            macrostring = String.Format ("{0},{1}", prefix, this.REPORT_BSTATUS);
            break;
          case 2: // REPORT BCLOCK
            macrostring = String.Format ("{0},{1}", prefix, this.REPORT_BCLOCK);
            break;
        }
      }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // All three sizes are 0, so the text is "0"; the label size is not part of the sum.
      UInt32 length = REPORT_BSTATUS_MaxParameterSize + REPORT_BCLOCK_MaxParameterSize + ID_MaxParameterSize;
    	payloadLength = String.Format ("{0}", length);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends status then clock, in that order, after whatever the caller's payload already
      // holds, with no separator between them.
      payload += REPORT_BSTATUS;
      payload += REPORT_BCLOCK;
    }
    
    public virtual void SetEPACommandPayload(string payload)
    {
     }

    #region Validate
    protected bool IsValidREPORT_BSTATUS(String report_bstatus)
    {
      // Null fails, and because the upper length bound is 0, any non-empty string fails too; only
      // the empty string passes.
      bool result = true;
      // Determine if default value is in range and step size.
      if (report_bstatus == null || report_bstatus.Length < 0 || report_bstatus.Length > 0)
      {
        result = false;
      }
      return result;
    }
    
    protected bool IsValidREPORT_BCLOCK(String report_bclock)
    {
      // Same rule as the status check: only the empty string passes.
      bool result = true;
      // Determine if default value is in range and step size.
      if (report_bclock == null || report_bclock.Length < 0 || report_bclock.Length > 0)
      {
        result = false;
      }
      return result;
    }
    
    protected bool IsValidID(UInt32 id)
    {
      // Accepts 0 through 0xffffff00; values the ID setter passes in have already been clamped to
      // that range.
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
      // Null fails, as does any string longer than 255 characters; the empty string passes.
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
      // Raises the event only when a handler is attached and _SendNotification is true; handlers
      // run synchronously inside the setter.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion

    /// <summary>
    /// Sequential layout with one-byte packing keeps the declared field order; CharSet.Auto sets
    /// the character encoding used if the strings are marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SBoxDevREPORT
    {
      public String REPORT_BSTATUS;
      public String REPORT_BCLOCK;
      public UInt32 ID;
      public string RmrLabel;
    }
  }
}
