/*
 * Holds one notification record (a button number, a request ID and a label) in a private packed
 * struct. Each value is exposed through a property whose setter clamps or checks it and, only if
 * it passes, stores it and raises PropertyChanged. Both constructors fill the fields through those
 * same setters, so new and copied objects start from checked values. The EPA methods turn the
 * current values into comma-separated text for block number 8: a group header, a per-parameter
 * macro string, a payload length and a command payload. SetEPACommandPayload reads the button back
 * from such a payload through the button setter.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
  /// <summary>
  /// Implements the BoxDev NOTIFICATION structure
  /// </summary>
  /// <remarks>
  ///  If adding complex structure, then a user created struct that derived from the individual base structures will be needed.
  /// </remarks>
  public class CBoxDevNOTIFICATION : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for every property; getters read it directly, and Equals and GetHashCode use
    /// its fields without going through the properties.
    /// </summary>
    private SBoxDevNOTIFICATION _BoxDevNOTIFICATION;
    /// <summary>
    /// Gate checked by OnPropertyChanged before the event is raised; it starts true.
    /// </summary>
    private bool _SendNotification = true;

    public CBoxDevNOTIFICATION()
    {
      // The struct's string field would otherwise start as null, so the label is made empty before
      // any setter runs.
      _BoxDevNOTIFICATION.RmrLabel = string.Empty;
      // SetDefaultValues is virtual, so an override in a derived class runs here, before that
      // class's own constructor body.
      SetDefaultValues();
    }

    public CBoxDevNOTIFICATION(CBoxDevNOTIFICATION boxdevnotification)
      : this()
    {
      // this() has already applied the defaults; copying then goes through each setter, so the
      // source's values are clamped and checked again. A null argument throws
      // NullReferenceException at the first property read.
      SetValues(boxdevnotification);
    }
    ~CBoxDevNOTIFICATION()
    {
    }
#region Properties
  #region NOTIFICATION_BUTTON
    public Byte NOTIFICATION_BUTTON  // NOTIFICATION Button
    {
      get { return _BoxDevNOTIFICATION.NOTIFICATION_BUTTON; }
      set 
      {
        Byte newValue = value;
        // Out-of-range input is clamped into 1..5 rather than rejected: 0 becomes 1, 9 becomes 5,
        // and 3 stays 3.
        if (newValue > 5)
        {
          newValue = 5;
        }

        if (newValue < 1)
        {
          newValue = 1;
        }


        // After clamping the check passes, so the value is stored and the event is raised on each
        // assignment, even when the value is unchanged.
        if (IsValidNOTIFICATION_BUTTON(newValue) == true)
        {
            _BoxDevNOTIFICATION.NOTIFICATION_BUTTON = newValue;
            OnPropertyChanged("NOTIFICATION_BUTTON");
        }
      }
    }
    /// <summary>
    /// ParameterNumber 1 is the case GetEPAMacroString handles for this property; MaxParameterSize
    /// 0 feeds GetEPAPayloadLength and the payload conversion calls.
    /// </summary>
    public static UInt32 NOTIFICATION_BUTTON_ParameterNumber { get { return 1; } }
    public static UInt32 NOTIFICATION_BUTTON_MaxParameterSize { get { return 0; } }
    public static UInt32 NOTIFICATION_BUTTON_PropertyID { get { return 0x1d8; } }
  #endregion
  #region ID
    public UInt32 ID // Request ID
    {
      get { return _BoxDevNOTIFICATION.ID; }
      set
      {
        UInt32 newValue = value;
        // Values above 0xffffff00 are clamped to it, so 0xffffffff is stored as 0xffffff00
        // (4294967040).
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
            _BoxDevNOTIFICATION.ID = newValue;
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
      get { return _BoxDevNOTIFICATION.RmrLabel; }
      set
      {
        string newValue = value;
        // No clamping here: null or a string longer than 255 characters fails the check, and the
        // old label is kept with no event raised.
        if (IsValidRmrLabel(newValue) == true)
        {
            _BoxDevNOTIFICATION.RmrLabel = newValue;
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
    /// <summary>
    /// Defaults go through the setters like any other assignment (button 1, ID 0, empty label), and
    /// each raises PropertyChanged if a handler is attached.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      NOTIFICATION_BUTTON = 1;
      ID = 0x0;
      RmrLabel = @"";
    }

    /// <summary>
    /// Copies button, ID and label in that order through their setters. The source's values already
    /// passed the same checks, so each is accepted.
    /// </summary>
    public void SetValues(CBoxDevNOTIFICATION boxdevnotification)
    {
      NOTIFICATION_BUTTON = boxdevnotification.NOTIFICATION_BUTTON;
      ID = boxdevnotification.ID;
      RmrLabel = boxdevnotification.RmrLabel;
    }
    
    #endregion // Utility Functions

    #region object overrides

    public override bool Equals(object other)
    {
      // Any other type, including null, is unequal. Fields are read straight from both structs,
      // and strings compare by value with ==.
      if (other is CBoxDevNOTIFICATION)
      {
        return
          _BoxDevNOTIFICATION.NOTIFICATION_BUTTON == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.NOTIFICATION_BUTTON && 
    _BoxDevNOTIFICATION.ID == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.ID && 
    _BoxDevNOTIFICATION.RmrLabel == ((CBoxDevNOTIFICATION)other)._BoxDevNOTIFICATION.RmrLabel;
      }
      return false;
    }

    public override int GetHashCode()
    {
      // Hashes the same three fields Equals compares, so equal objects get equal hashes; a null
      // label contributes 0.
      return _BoxDevNOTIFICATION.NOTIFICATION_BUTTON.GetHashCode() ^ _BoxDevNOTIFICATION.ID.GetHashCode() ^ (_BoxDevNOTIFICATION.RmrLabel == null ? 0 : _BoxDevNOTIFICATION.RmrLabel.GetHashCode());
    }
    #endregion

    public virtual bool IsValid()
    {
      return IsValidNOTIFICATION_BUTTON(_BoxDevNOTIFICATION.NOTIFICATION_BUTTON) || IsValidID(_BoxDevNOTIFICATION.ID) || IsValidRmrLabel(_BoxDevNOTIFICATION.RmrLabel);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the group header from block number 8 and the ID with a trailing comma (ID 42 gives
      // "8,42,") and hands it to the virtual two-argument overload.
      string groupString = String.Format ("{0},{1},", (UInt16)8, this.ID);
      GetEPAConfigString(groupString, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Replaces configString outright, with no trailing comma: ID 42 gives "8,42".
      configString = String.Format ("{0},{1}", (UInt16)8, this.ID);
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      string parameterPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Only block 8, parameter 1 sets macrostring; prefix "M" with button 3 gives "M,3". Any
      // other pair leaves the caller's string as it was.
      if (subBlockNumber == 8)
      {
        switch (parameterNumber)
        {
          case 1: // NOTIFICATION Button
            macrostring = String.Format ("{0},{1}", prefix, this.NOTIFICATION_BUTTON);
            break;
        }
      }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Both sizes are 0, so the length text is "0".
      UInt32 length = NOTIFICATION_BUTTON_MaxParameterSize + ID_MaxParameterSize;
    	payloadLength = String.Format ("{0}", length);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends rather than replaces: the caller's text is kept and the converted button goes
      // after it. The last argument is the digit count of the button's decimal text, which is 1
      // for any value from 1 to 5.
      payload += C1Packet.ConvertNumberToString(NOTIFICATION_BUTTON, NOTIFICATION_BUTTON_MaxParameterSize, this.NOTIFICATION_BUTTON.ToString().Length);
    }
    
    public virtual void SetEPACommandPayload(string payload)
    {
      // Parsing starts at the payload's first character. The number is narrowed with
      // Convert.ToByte, which throws OverflowException outside 0..255, then passes through the
      // setter, which clamps it into 1..5.
      int offset = 0;
      NOTIFICATION_BUTTON = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, NOTIFICATION_BUTTON_MaxParameterSize));
     }

    #region Validate
    protected bool IsValidNOTIFICATION_BUTTON(Byte notification_button)
    {
      // Returns false for anything outside 1..5.
      bool result = true;
      // Determine if default value is in range and step size.
      if (notification_button < 1 || notification_button > 5)
      {
        result = false;
      }
      if ((((notification_button - 1) % 1) != 0) && (notification_button != 5))
      {
        result = false; 
      }
      return result;
    }
    
    protected bool IsValidID(UInt32 id)
    {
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
      // run synchronously inside the property setter.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion

    /// <summary>
    /// Sequential layout with one-byte packing fixes the field order and leaves no padding after
    /// the byte field; CharSet.Auto sets the character encoding used if the strings are marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SBoxDevNOTIFICATION
    {
      public Byte NOTIFICATION_BUTTON;
      public UInt32 ID;
      public string RmrLabel;
    }
  }
}
