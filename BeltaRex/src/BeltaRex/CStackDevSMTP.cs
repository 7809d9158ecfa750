/*
 * Holds one SMTP e-mail settings record and converts it to and from the EPA text formats: config
 * lines, macro strings and a fixed-width command payload. The record has two strings of up to 128
 * characters, an enable byte in 0..2, a numeric ID and a label. Every public setter validates the
 * new value, and clamps it first for the numeric ones, before storing it in the private struct and
 * raising PropertyChanged. The constructors, SetValues, SetDefaultValues and SetEPACommandPayload
 * all write through those setters, so they share the same checks. GetEPACommandPayload,
 * SetEPACommandPayload and GetEPAPayloadLength all rely on the static *_MaxParameterSize widths,
 * so they must change together.
 */
using RenneMex;
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;

  using Common;

  namespace BeltaRex
  {
    public class CStackDevSMTP : INotifyPropertyChanged
    {
  #region Structures
      /// <summary>
      /// Sequential layout with Pack = 1 fixes the field order; this struct is the only storage
      /// behind the public properties.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct SStackDevSMTP
      {
        public string SMTP_EMAIL_GROUP; // 128/1
        public string SMTP_EMAIL_ROUTING; // 128/2
        public byte SMTP_ENABLE; // 0/2/3
        public UInt32 ID;
        public string RmrLabel;
      }
  #endregion

  #region Member Variables
      /// <summary>
      /// As a struct its string fields start out null until the constructor assigns them.
      /// </summary>
      private SStackDevSMTP _StackDevSMTP; 
      /// <summary>
      /// Nothing in this class changes this flag after its initializer, so notifications depend
      /// only on whether a handler is attached.
      /// </summary>
      private bool _SendNotification = true;
  #endregion

  #region Construction/Disposal
      public CStackDevSMTP()
      {
        // Direct field writes skip validation and raise no event, so the strings are non-null
        // before any setter runs.
        _StackDevSMTP.SMTP_EMAIL_GROUP = String.Empty; // Default Value
        _StackDevSMTP.SMTP_EMAIL_ROUTING = String.Empty; // Default Value
        _StackDevSMTP.RmrLabel = String.Empty; // Default Value
        SetDefaultValues();
      }
      /// <summary>
      /// The chained this() applies defaults first, then every value is copied through the setters;
      /// no handler can be attached yet, so no events are seen.
      /// </summary>
      public CStackDevSMTP(CStackDevSMTP stackdevsmtp)
        : this()
      {
        SetValues(stackdevsmtp);
      }
      ~CStackDevSMTP()
      {
      }
  #endregion	

  #region Properties
      public string SMTP_EMAIL_GROUP
      {
        get { return _StackDevSMTP.SMTP_EMAIL_GROUP; }
        set 
        { 
          string newValue = value;
          // A null string or one longer than 128 characters is ignored silently: the old value
          // stays and no event is raised.
          if (IsValidSMTP_EMAIL_GROUP(newValue))
          { 
            _StackDevSMTP.SMTP_EMAIL_GROUP = newValue;
            OnPropertyChanged("SMTP_EMAIL_GROUP");
          }
        }
      }
      
      public string SMTP_EMAIL_ROUTING
      {
        get { return _StackDevSMTP.SMTP_EMAIL_ROUTING; }
        set 
        { 
          string newValue = value;
          if (IsValidSMTP_EMAIL_ROUTING(newValue))
          { 
            _StackDevSMTP.SMTP_EMAIL_ROUTING = newValue;
            OnPropertyChanged("SMTP_EMAIL_ROUTING");
          }
        }
      }
      
      public byte SMTP_ENABLE
      {
        get { return _StackDevSMTP.SMTP_ENABLE; }
        set 
        { 
          byte newValue = value;
          // Clamping happens before validation, so setting 7 stores 2 rather than being rejected.
          if (newValue > 2)
          {
            newValue = 2;
          }
          else if (newValue < 0)
          {
            newValue = 0;
          }
          if (IsValidSMTP_ENABLE(newValue))
          { 
            _StackDevSMTP.SMTP_ENABLE = newValue;
            OnPropertyChanged("SMTP_ENABLE");
          }
        }
      }
      
      public UInt32 ID
      {
        get { return _StackDevSMTP.ID; }
        set 
        { 
          UInt32 newValue = value;
          // Values above the limit are clamped, e.g. 4294967295 is stored as 4294967040.
          if (newValue > 4294967040)
          {
            newValue = 4294967040;
          }
          else if (newValue < 0)
          {
            newValue = 0;
          }
          if (IsValidID(newValue))
          { 
            _StackDevSMTP.ID = newValue;
            OnPropertyChanged("ID");
          }
        }
      }
      
      public string RmrLabel
      {
        get { return _StackDevSMTP.RmrLabel; }
        set 
        { 
          string newValue = value;
          if (IsValidRmrLabel(newValue))
          { 
            _StackDevSMTP.RmrLabel = newValue;
            OnPropertyChanged("RmrLabel");
          }
        }
      }
      
      /// <summary>
      /// Per-field metadata: the parameter number used in config and macro strings, the fixed
      /// payload width in characters, and a property ID. ID and RmrLabel have width 0 and are not
      /// part of the payload.
      /// </summary>
      static public UInt32 SMTP_EMAIL_GROUP_ParameterNumber { get { return 1; } }
      static public UInt32 SMTP_EMAIL_GROUP_MaxParameterSize { get { return 128; } }
      static public UInt32 SMTP_EMAIL_GROUP_PropertyID { get { return 517; } }
      static public UInt32 SMTP_EMAIL_ROUTING_ParameterNumber { get { return 2; } }
      static public UInt32 SMTP_EMAIL_ROUTING_MaxParameterSize { get { return 128; } }
      static public UInt32 SMTP_EMAIL_ROUTING_PropertyID { get { return 518; } }
      static public UInt32 SMTP_ENABLE_ParameterNumber { get { return 3; } }
      static public UInt32 SMTP_ENABLE_MaxParameterSize { get { return 4; } }
      static public UInt32 SMTP_ENABLE_PropertyID { get { return 519; } }
      static public UInt32 ID_ParameterNumber { get { return 0; } }
      static public UInt32 ID_MaxParameterSize { get { return 0; } }
      static public UInt32 ID_PropertyID { get { return 1041; } }
      static public UInt32 RmrLabel_ParameterNumber { get { return 0; } }
      static public UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
      /// <summary>
      /// With parameter number 0 this evaluates to 1&lt;&lt;16 | 0&lt;&lt;8 | 2 = 65538.
      /// </summary>
      static public UInt32 RmrLabel_PropertyID { get { return 1 << 16 | RmrLabel_ParameterNumber << 8 | 2; } }
  #endregion	

  #region Abstracts and Virtuals
      /// <summary>
      /// Goes through the setters, so each field raises PropertyChanged if a handler is attached;
      /// derived types may override the defaults.
      /// </summary>
      public virtual void SetDefaultValues()
      {
        SMTP_EMAIL_GROUP = ""; // Default Value
        SMTP_EMAIL_ROUTING = ""; // Default Value
        SMTP_ENABLE = 0; // Default Value
        ID = 0; // Default Value
        RmrLabel = ""; // Default Value
      }
  #endregion	

  #region Methods
      /// <summary>
      /// A null argument throws NullReferenceException; since the source values were already
      /// validated, every setter accepts them.
      /// </summary>
      public void SetValues(CStackDevSMTP stackdevsmtp)
      {
        SMTP_EMAIL_GROUP = stackdevsmtp.SMTP_EMAIL_GROUP;
        SMTP_EMAIL_ROUTING = stackdevsmtp.SMTP_EMAIL_ROUTING;
        SMTP_ENABLE = stackdevsmtp.SMTP_ENABLE;
        ID = stackdevsmtp.ID;
        RmrLabel = stackdevsmtp.RmrLabel;
      }
      /// <summary>
      /// Strings are compared by value with ==; null or any object that is not a CStackDevSMTP
      /// gives false.
      /// </summary>
      public override bool Equals(object other)
      {
        return ((other is CStackDevSMTP) &&
          (this._StackDevSMTP.SMTP_EMAIL_GROUP == ((CStackDevSMTP)other)._StackDevSMTP.SMTP_EMAIL_GROUP && // Value object
          this._StackDevSMTP.SMTP_EMAIL_ROUTING == ((CStackDevSMTP)other)._StackDevSMTP.SMTP_EMAIL_ROUTING && // Value object
          this._StackDevSMTP.SMTP_ENABLE == ((CStackDevSMTP)other)._StackDevSMTP.SMTP_ENABLE && // Value object
          this._StackDevSMTP.ID == ((CStackDevSMTP)other)._StackDevSMTP.ID && // Value object
          this._StackDevSMTP.RmrLabel == ((CStackDevSMTP)other)._StackDevSMTP.RmrLabel)); // Value object
      }
      public override int GetHashCode()
      {
        return base.GetHashCode();
      }
      public virtual bool IsValid()
      {
        return (IsValidSMTP_EMAIL_GROUP(_StackDevSMTP.SMTP_EMAIL_GROUP) ||
          IsValidSMTP_EMAIL_ROUTING(_StackDevSMTP.SMTP_EMAIL_ROUTING) ||
          IsValidSMTP_ENABLE(_StackDevSMTP.SMTP_ENABLE) ||
          IsValidID(_StackDevSMTP.ID) ||
          IsValidRmrLabel(_StackDevSMTP.RmrLabel));
      }
      /// <summary>
      /// With ID 5 the prefix is "8,5,", and the first line written becomes
      /// "8,5,8,1,&lt;group&gt;\r\n".
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
        string configBeginning = String.Format("{0},{1},", (ushort)8, ID);
        GetEPAConfigString(configBeginning, ref configString);
      }
      /// <summary>
      /// Appends rather than replaces: three CRLF-terminated lines for parameters 1, 2 and 3, with
      /// SMTP_ENABLE written in decimal; ID and RmrLabel are not written.
      /// </summary>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)SMTP_EMAIL_GROUP_ParameterNumber, SMTP_EMAIL_GROUP);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)SMTP_EMAIL_ROUTING_ParameterNumber, SMTP_EMAIL_ROUTING);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)SMTP_ENABLE_ParameterNumber, SMTP_ENABLE);
      }
      /// <summary>
      /// Replaces configString with the bare prefix, with no trailing comma or newline, e.g. "8,5"
      /// for ID 5.
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
        configString = String.Format("{0},{1}", (ushort)8, ID);
      }
      /// <summary>
      /// Only sub-block 8 with parameter 1, 2 or 3 sets macrostring; any other input leaves the
      /// caller's string unchanged.
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
      {
        if (subBlockNumber == (UInt32)8)
        {
          switch (parameterNumber)
          {
            case 1:
              macrostring = String.Format("{0},{1}", prefix, SMTP_EMAIL_GROUP);
              break;
            case 2:
              macrostring = String.Format("{0},{1}", prefix, SMTP_EMAIL_ROUTING);
              break;
            case 3:
              macrostring = String.Format("{0},{1}", prefix, SMTP_ENABLE);
              break;
          }
        }
      }
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
        // Evaluates to 128 + 128 + 4 + 0 = 260, matching the widths GetEPACommandPayload appends.
        UInt64 packetLength = SMTP_EMAIL_GROUP_MaxParameterSize + SMTP_EMAIL_ROUTING_MaxParameterSize + SMTP_ENABLE_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = String.Format("{0}", packetLength);
      }
      /// <summary>
      /// Appends to payload. PadRight never truncates, but the setters cap each string at 128
      /// characters, so each string segment is exactly 128 characters of text followed by NULs.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
        payload += SMTP_EMAIL_GROUP.PadRight((int)SMTP_EMAIL_GROUP_MaxParameterSize, '\0');
        payload += SMTP_EMAIL_ROUTING.PadRight((int)SMTP_EMAIL_ROUTING_MaxParameterSize, '\0');
        // The enable byte is handed to C1Packet with the 4-character width, the last segment of
        // the layout.
        payload += C1Packet.ConvertNumberToString(SMTP_ENABLE, SMTP_ENABLE_MaxParameterSize, SMTP_ENABLE.ToString().Length);
      }
      /// <summary>
      /// Reads the layout GetEPACommandPayload writes, starting at index 0. A payload shorter than
      /// 256 characters makes Substring throw ArgumentOutOfRangeException.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
        int index = 0; // Index into packet
        // Trim('\0') strips the NUL padding from both ends of the 128-character slice.
        SMTP_EMAIL_GROUP = payload.Substring(index, (int)SMTP_EMAIL_GROUP_MaxParameterSize).Trim('\0');
        index += (int)SMTP_EMAIL_GROUP_MaxParameterSize;
        SMTP_EMAIL_ROUTING = payload.Substring(index, (int)SMTP_EMAIL_ROUTING_MaxParameterSize).Trim('\0');
        index += (int)SMTP_EMAIL_ROUTING_MaxParameterSize;
        // Index is 256 here and is passed by reference. A parsed value above 255 makes
        // Convert.ToByte throw, while 3 through 255 are clamped to 2 by the setter.
        SMTP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SMTP_ENABLE_MaxParameterSize));
      }
  #endregion

  #region Validation
      /// <summary>
      /// Null or more than 128 characters is rejected; the empty string is accepted.
      /// </summary>
      protected bool IsValidSMTP_EMAIL_GROUP(string smtp_email_group)
      {
        bool isValid = true;
        const int maxLength = 128;
        const int minLength = 0;
  
        if (smtp_email_group == null || smtp_email_group.Length < minLength || smtp_email_group.Length > maxLength)
        {
          isValid = false;
        }
        return (isValid);
      }
      protected bool IsValidSMTP_EMAIL_ROUTING(string smtp_email_routing)
      {
        bool isValid = true;
        const int maxLength = 128;
        const int minLength = 0;
  
        if (smtp_email_routing == null || smtp_email_routing.Length < minLength || smtp_email_routing.Length > maxLength)
        {
          isValid = false;
        }
        return (isValid);
      }
      /// <summary>
      /// Accepts 0 through 2; because the setter clamps first, any value reaching here from it
      /// passes.
      /// </summary>
      protected bool IsValidSMTP_ENABLE(byte smtp_enable)
      {
        bool isValid = true;
        const byte maxValue = 2;
        const byte minValue = 0;
  
        if (smtp_enable < minValue || smtp_enable > maxValue)
        {
          isValid = false;
        }
        else if ((smtp_enable % 1) != 0 && smtp_enable != maxValue)
        {
          isValid = false;
        }
        return (isValid);
      }
      /// <summary>
      /// Accepts any value up to 4294967040, the same limit the ID setter clamps to.
      /// </summary>
      protected bool IsValidID(UInt32 id)
      {
        bool isValid = true;
        const uint maxValue = 4294967040;
        const uint minValue = 0;
  
        if (id < minValue || id > maxValue)
        {
          isValid = false;
        }
        else if ((id % 1) != 0 && id != maxValue)
        {
          isValid = false;
        }
        return (isValid);
      }
      /// <summary>
      /// The label allows up to 255 characters, unlike the 128 of the e-mail strings; null is
      /// rejected.
      /// </summary>
      protected bool IsValidRmrLabel(string rmrlabel)
      {
        bool isValid = true;
        const int maxLength = 255;
        const int minLength = 0;
  
        if (rmrlabel == null || rmrlabel.Length < minLength || rmrlabel.Length > maxLength)
        {
          isValid = false;
        }
        return (isValid);
      }
  #endregion

  #region Event Handling
      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Raised only when a handler is attached and _SendNotification is true, using the property
      /// name passed by each setter.
      /// </summary>
      protected virtual void OnPropertyChanged(string name)
      {
        if (PropertyChanged != null && _SendNotification == true)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
      }
  #endregion
    }
  }
