  using System;
using System.Text;
  using System.ComponentModel;
  using System.Runtime.InteropServices;


  namespace AlmeLia
  {
    /// <summary>
    /// Holds the system settings of one stack device. Every write goes through a property setter,
    /// so stored values always pass the IsValid checks below. The payload writer and reader must
    /// keep the same field order.
    /// </summary>
    public class CStackDevSYSTEM : INotifyPropertyChanged
    {
  #region Structures
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct SStackDevSYSTEM
      {
        public byte SYSTEM_SFTYMUTE; // 0/1
        public string SYSTEM_MASTER; // 100/2
        public string SYSTEM_SW_RESYNC; // 0/3
        public string SYSTEM_HW_RESYNC; // 0/4
        public byte SYSTEM_ASYNC_FMT; // 1/2
        public UInt32 ID;
        public string RmrLabel;
      }
  #endregion

  #region Member Variables
      private SStackDevSYSTEM _StackDevSYSTEM; 
      private bool _SendNotification = true;
  #endregion

  #region Construction/Disposal
      /// <summary>
      /// Struct strings start as null. They are set directly here so they hold empty strings even
      /// if an override of SetDefaultValues leaves a property out.
      /// </summary>
      public CStackDevSYSTEM()
      {
        _StackDevSYSTEM.SYSTEM_MASTER = String.Empty; // Default Value
        _StackDevSYSTEM.SYSTEM_SW_RESYNC = String.Empty; // Default Value
        _StackDevSYSTEM.SYSTEM_HW_RESYNC = String.Empty; // Default Value
        _StackDevSYSTEM.RmrLabel = String.Empty; // Default Value
        SetDefaultValues();
      }
      /// <summary>
      /// this() sets every field to its default before the source values are copied in.
      /// </summary>
      public CStackDevSYSTEM(CStackDevSYSTEM stackdevsystem)
        : this()
      {
        SetValues(stackdevsystem);
      }
      ~CStackDevSYSTEM()
      {
      }
  #endregion	

  #region Properties
      public byte SYSTEM_SFTYMUTE
      {
        get { return _StackDevSYSTEM.SYSTEM_SFTYMUTE; }
        set 
        { 
          byte newValue = value;
          // Values above 1 are clamped rather than rejected, so 5 is stored as 1. PropertyChanged
          // fires even when the value is unchanged.
          if (newValue > 1)
          {
            newValue = 1;
          }
          else if (newValue < 0)
          {
            newValue = 0;
          }
          if (IsValidSYSTEM_SFTYMUTE(newValue))
          { 
            _StackDevSYSTEM.SYSTEM_SFTYMUTE = newValue;
            OnPropertyChanged("SYSTEM_SFTYMUTE");
          }
        }
      }
      
      public string SYSTEM_MASTER
      {
        get { return _StackDevSYSTEM.SYSTEM_MASTER; }
        set 
        { 
          string newValue = value;
          // Accepts up to 100 characters; null or longer values are dropped silently.
          if (IsValidSYSTEM_MASTER(newValue))
          { 
            _StackDevSYSTEM.SYSTEM_MASTER = newValue;
            OnPropertyChanged("SYSTEM_MASTER");
          }
        }
      }
      
      public string SYSTEM_SW_RESYNC
      {
        get { return _StackDevSYSTEM.SYSTEM_SW_RESYNC; }
        set 
        { 
          string newValue = value;
          // The maximum length is 0, so only the empty string is accepted and any other value is
          // ignored.
          if (IsValidSYSTEM_SW_RESYNC(newValue))
          { 
            _StackDevSYSTEM.SYSTEM_SW_RESYNC = newValue;
            OnPropertyChanged("SYSTEM_SW_RESYNC");
          }
        }
      }
      
      public string SYSTEM_HW_RESYNC
      {
        get { return _StackDevSYSTEM.SYSTEM_HW_RESYNC; }
        set 
        { 
          string newValue = value;
          // The maximum length is 0, so only the empty string is accepted and any other value is
          // ignored.
          if (IsValidSYSTEM_HW_RESYNC(newValue))
          { 
            _StackDevSYSTEM.SYSTEM_HW_RESYNC = newValue;
            OnPropertyChanged("SYSTEM_HW_RESYNC");
          }
        }
      }
      
      public byte SYSTEM_ASYNC_FMT
      {
        get { return _StackDevSYSTEM.SYSTEM_ASYNC_FMT; }
        set 
        { 
          byte newValue = value;
          // Clamped into 1 to 2, so 0 becomes 1 and 9 becomes 2. Zero can never be stored.
          if (newValue > 2)
          {
            newValue = 2;
          }
          else if (newValue < 1)
          {
            newValue = 1;
          }
          if (IsValidSYSTEM_ASYNC_FMT(newValue))
          { 
            _StackDevSYSTEM.SYSTEM_ASYNC_FMT = newValue;
            OnPropertyChanged("SYSTEM_ASYNC_FMT");
          }
        }
      }
      
      public UInt32 ID
      {
        get { return _StackDevSYSTEM.ID; }
        set 
        { 
          UInt32 newValue = value;
          // IDs above 4294967040 are clamped to it, so the check below always passes for them.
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
            _StackDevSYSTEM.ID = newValue;
            OnPropertyChanged("ID");
          }
        }
      }
      
      public string RmrLabel
      {
        get { return _StackDevSYSTEM.RmrLabel; }
        set 
        { 
          string newValue = value;
          if (IsValidRmrLabel(newValue))
          { 
            _StackDevSYSTEM.RmrLabel = newValue;
            OnPropertyChanged("RmrLabel");
          }
        }
      }
      
      /// <summary>
      /// The two resync fields have width 0, so they take no room in the command payload.
      /// </summary>
      static public UInt32 SYSTEM_SFTYMUTE_ParameterNumber { get { return 1; } }
      static public UInt32 SYSTEM_SFTYMUTE_MaxParameterSize { get { return 6; } }
      static public UInt32 SYSTEM_SFTYMUTE_PropertyID { get { return 494; } }
      static public UInt32 SYSTEM_MASTER_ParameterNumber { get { return 2; } }
      static public UInt32 SYSTEM_MASTER_MaxParameterSize { get { return 100; } }
      static public UInt32 SYSTEM_MASTER_PropertyID { get { return 495; } }
      static public UInt32 SYSTEM_SW_RESYNC_ParameterNumber { get { return 3; } }
      static public UInt32 SYSTEM_SW_RESYNC_MaxParameterSize { get { return 0; } }
      static public UInt32 SYSTEM_SW_RESYNC_PropertyID { get { return 496; } }
      static public UInt32 SYSTEM_HW_RESYNC_ParameterNumber { get { return 4; } }
      static public UInt32 SYSTEM_HW_RESYNC_MaxParameterSize { get { return 0; } }
      static public UInt32 SYSTEM_HW_RESYNC_PropertyID { get { return 497; } }
      static public UInt32 SYSTEM_ASYNC_FMT_ParameterNumber { get { return 5; } }
      static public UInt32 SYSTEM_ASYNC_FMT_MaxParameterSize { get { return 3; } }
      static public UInt32 SYSTEM_ASYNC_FMT_PropertyID { get { return 498; } }
      static public UInt32 ID_ParameterNumber { get { return 0; } }
      static public UInt32 ID_MaxParameterSize { get { return 0; } }
      static public UInt32 ID_PropertyID { get { return 1041; } }
      static public UInt32 RmrLabel_ParameterNumber { get { return 0; } }
      static public UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
      /// <summary>
      /// &lt;&lt; binds tighter than |, so this is 65536 | 0 | 2 = 65538.
      /// </summary>
      static public UInt32 RmrLabel_PropertyID { get { return 1 << 16 | RmrLabel_ParameterNumber << 8 | 2; } }
  #endregion	

  #region Abstracts and Virtuals
      /// <summary>
      /// ASYNC_FMT defaults to 1, the lowest value its setter keeps. Each assignment raises
      /// PropertyChanged once handlers exist.
      /// </summary>
      public virtual void SetDefaultValues()
      {
        SYSTEM_SFTYMUTE = 0; // Default Value
        SYSTEM_MASTER = ""; // Default Value
        SYSTEM_SW_RESYNC = ""; // Default Value
        SYSTEM_HW_RESYNC = ""; // Default Value
        SYSTEM_ASYNC_FMT = 1; // Default Value
        ID = 0; // Default Value
        RmrLabel = ""; // Default Value
      }
  #endregion	

  #region Methods
      /// <summary>
      /// Copies through the setters, so PropertyChanged fires for every field. A null source throws
      /// NullReferenceException.
      /// </summary>
      public void SetValues(CStackDevSYSTEM stackdevsystem)
      {
        SYSTEM_SFTYMUTE = stackdevsystem.SYSTEM_SFTYMUTE;
        SYSTEM_MASTER = stackdevsystem.SYSTEM_MASTER;
        SYSTEM_SW_RESYNC = stackdevsystem.SYSTEM_SW_RESYNC;
        SYSTEM_HW_RESYNC = stackdevsystem.SYSTEM_HW_RESYNC;
        SYSTEM_ASYNC_FMT = stackdevsystem.SYSTEM_ASYNC_FMT;
        ID = stackdevsystem.ID;
        RmrLabel = stackdevsystem.RmrLabel;
      }
      /// <summary>
      /// Compares all seven stored fields by value; string == compares contents.
      /// </summary>
      public override bool Equals(object other)
      {
        return ((other is CStackDevSYSTEM) &&
          (this._StackDevSYSTEM.SYSTEM_SFTYMUTE == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_SFTYMUTE && // Value object
          this._StackDevSYSTEM.SYSTEM_MASTER == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_MASTER && // Value object
          this._StackDevSYSTEM.SYSTEM_SW_RESYNC == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_SW_RESYNC && // Value object
          this._StackDevSYSTEM.SYSTEM_HW_RESYNC == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_HW_RESYNC && // Value object
          this._StackDevSYSTEM.SYSTEM_ASYNC_FMT == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_ASYNC_FMT && // Value object
          this._StackDevSYSTEM.ID == ((CStackDevSYSTEM)other)._StackDevSYSTEM.ID && // Value object
          this._StackDevSYSTEM.RmrLabel == ((CStackDevSYSTEM)other)._StackDevSYSTEM.RmrLabel)); // Value object
      }
      public override int GetHashCode()
      {
        return base.GetHashCode();
      }
      public virtual bool IsValid()
      {
        return (IsValidSYSTEM_SFTYMUTE(_StackDevSYSTEM.SYSTEM_SFTYMUTE) ||
          IsValidSYSTEM_MASTER(_StackDevSYSTEM.SYSTEM_MASTER) ||
          IsValidSYSTEM_SW_RESYNC(_StackDevSYSTEM.SYSTEM_SW_RESYNC) ||
          IsValidSYSTEM_HW_RESYNC(_StackDevSYSTEM.SYSTEM_HW_RESYNC) ||
          IsValidSYSTEM_ASYNC_FMT(_StackDevSYSTEM.SYSTEM_ASYNC_FMT) ||
          IsValidID(_StackDevSYSTEM.ID) ||
          IsValidRmrLabel(_StackDevSYSTEM.RmrLabel));
      }
      /// <summary>
      /// Builds the "&lt;block&gt;,&lt;ID&gt;," prefix that starts every line.
      /// </summary>
      /// <summary>
      /// Layout: SFTYMUTE (1 byte), MASTER, SW_RESYNC and HW_RESYNC as nested string payloads,
      /// ASYNC_FMT (1 byte), ID (4 bytes), then the label as a nested string payload, in the
      /// order of CStackDevNOTIFICATION. SetPayloadData reads the same order.
      /// </summary>
      public virtual bool GetPayloadData(out C1Packet.SPayload payload)
      {
        bool retStatus = true;
        C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.StackDevSYSTEM, 2);
        try
        {
          C1Packet.SPayload master = C1Packet.CreateStringPayload(_StackDevSYSTEM.SYSTEM_MASTER, 0);
          C1Packet.SPayload swResync = C1Packet.CreateStringPayload(_StackDevSYSTEM.SYSTEM_SW_RESYNC, 0);
          C1Packet.SPayload hwResync = C1Packet.CreateStringPayload(_StackDevSYSTEM.SYSTEM_HW_RESYNC, 0);
          C1Packet.SPayload label = C1Packet.CreateStringPayload(_StackDevSYSTEM.RmrLabel, 0);
          uint index = 0;
          payload.Payload = new byte[1 + master.Header.PayloadLength + swResync.Header.PayloadLength + hwResync.Header.PayloadLength + 1 + sizeof(uint) + label.Header.PayloadLength];
          payload.Payload[index++] = _StackDevSYSTEM.SYSTEM_SFTYMUTE;
          C1Packet.PayloadToByteArray(master).CopyTo(payload.Payload, index);
          index += master.Header.PayloadLength;
          C1Packet.PayloadToByteArray(swResync).CopyTo(payload.Payload, index);
          index += swResync.Header.PayloadLength;
          C1Packet.PayloadToByteArray(hwResync).CopyTo(payload.Payload, index);
          index += hwResync.Header.PayloadLength;
          payload.Payload[index++] = _StackDevSYSTEM.SYSTEM_ASYNC_FMT;
          BitConverter.GetBytes(_StackDevSYSTEM.ID).CopyTo(payload.Payload, index);
          index += sizeof(uint);
          C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, index);
          C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
          retStatus = false;
        }
        return retStatus;
      }

      public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
        bool retStatus = true;
        if (payload.Header.PayloadType == (ushort)Constants.EDataType.StackDevSYSTEM)
        {
          try
          {
            if (!sendNotifications)
            {
              _SendNotification = false;
            }
            uint index = 0;
            SYSTEM_SFTYMUTE = payload.Payload[index++];
            SYSTEM_MASTER = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
            SYSTEM_SW_RESYNC = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
            SYSTEM_HW_RESYNC = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
            SYSTEM_ASYNC_FMT = payload.Payload[index++];
            if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
            index += sizeof(uint);
            RmrLabel = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref index).Payload);
            if (!sendNotifications)
            {
              _SendNotification = true;
              OnPropertyChanged("StackDevSYSTEM");
            }
          }
          catch
          {
            _SendNotification = true;
            retStatus = false;
          }
        }
        else
        {
          retStatus = false;
        }
        return retStatus;
      }

      public virtual void GetEPAConfigString(ref string configString)
      {
        string configBeginning = String.Format("{0},{1},", (ushort)1, ID);
        GetEPAConfigString(configBeginning, ref configString);
      }
      /// <summary>
      /// Appends CRLF-terminated lines for parameters 1 and 2 only. Resync, async format, ID and
      /// RmrLabel get no line, and the caller's existing text is kept.
      /// </summary>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)SYSTEM_SFTYMUTE_ParameterNumber, SYSTEM_SFTYMUTE);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)SYSTEM_MASTER_ParameterNumber, SYSTEM_MASTER);
      }
      /// <summary>
      /// Overwrites configString rather than appending, leaving just "&lt;block&gt;,&lt;ID&gt;".
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
        configString = String.Format("{0},{1}", (ushort)1, ID);
      }
      /// <summary>
      /// Leaves macrostring unchanged for another sub-block or a parameter number outside 1 to 5.
      /// The resync cases always give "&lt;prefix&gt;," because those strings can only be empty.
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
      {
        if (subBlockNumber == (UInt32)1)
        {
          switch (parameterNumber)
          {
            case 1:
              macrostring = String.Format("{0},{1}", prefix, SYSTEM_SFTYMUTE);
              break;
            case 2:
              macrostring = String.Format("{0},{1}", prefix, SYSTEM_MASTER);
              break;
            case 3:
              macrostring = String.Format("{0},{1}", prefix, SYSTEM_SW_RESYNC);
              break;
            case 4:
              macrostring = String.Format("{0},{1}", prefix, SYSTEM_HW_RESYNC);
              break;
            case 5:
              macrostring = String.Format("{0},{1}", prefix, SYSTEM_ASYNC_FMT);
              break;
          }
        }
      }
      /// <summary>
      /// Sum of the fixed field widths: 6 + 100 + 0 + 0 + 3 + 0 = 109.
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
        UInt64 packetLength = SYSTEM_SFTYMUTE_MaxParameterSize + SYSTEM_MASTER_MaxParameterSize + SYSTEM_SW_RESYNC_MaxParameterSize + SYSTEM_HW_RESYNC_MaxParameterSize + SYSTEM_ASYNC_FMT_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = String.Format("{0}", packetLength);
      }
      /// <summary>
      /// The resync strings can only be empty, so they add nothing. This keeps the written order in
      /// step with SetEPACommandPayload, which does not read them.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
        payload += C1Packet.ConvertNumberToString(SYSTEM_SFTYMUTE, SYSTEM_SFTYMUTE_MaxParameterSize, SYSTEM_SFTYMUTE.ToString().Length);
        payload += SYSTEM_MASTER.PadRight((int)SYSTEM_MASTER_MaxParameterSize, '\0');
        payload += SYSTEM_SW_RESYNC;
        payload += SYSTEM_HW_RESYNC;
        payload += C1Packet.ConvertNumberToString(SYSTEM_ASYNC_FMT, SYSTEM_ASYNC_FMT_MaxParameterSize, SYSTEM_ASYNC_FMT.ToString().Length);
      }
      /// <summary>
      /// Reads a 6-wide mute number, 100 characters of master, then a 3-wide async format number.
      /// The zero-width resync fields keep their current values.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {
        int index = 0; // Index into packet
        SYSTEM_SFTYMUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SFTYMUTE_MaxParameterSize));
        // index is not advanced after the mute read here; this read starts wherever
        // ConvertStringToNumber left it through ref. Substring throws ArgumentOutOfRangeException
        // if fewer than 100 characters remain. NUL padding is trimmed.
        SYSTEM_MASTER = payload.Substring(index, (int)SYSTEM_MASTER_MaxParameterSize).Trim('\0');
        index += (int)SYSTEM_MASTER_MaxParameterSize;
        // A parsed 0 is stored as 1 by the setter. A number outside 0 to 255 makes Convert.ToByte
        // throw.
        SYSTEM_ASYNC_FMT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_ASYNC_FMT_MaxParameterSize));
      }
  #endregion

  #region Validation
      /// <summary>
      /// Accepts 0 and 1.
      /// </summary>
      protected bool IsValidSYSTEM_SFTYMUTE(byte system_sftymute)
      {
        bool isValid = true;
        const byte maxValue = 1;
        const byte minValue = 0;
  
        if (system_sftymute < minValue || system_sftymute > maxValue)
        {
          isValid = false;
        }
        else if ((system_sftymute % 1) != 0 && system_sftymute != maxValue)
        {
          isValid = false;
        }
        return (isValid);
      }
      /// <summary>
      /// Any non-null string of up to 100 characters, including empty.
      /// </summary>
      protected bool IsValidSYSTEM_MASTER(string system_master)
      {
        bool isValid = true;
        const int maxLength = 100;
        const int minLength = 0;
  
        if (system_master == null || system_master.Length < minLength || system_master.Length > maxLength)
        {
          isValid = false;
        }
        return (isValid);
      }
      protected bool IsValidSYSTEM_SW_RESYNC(string system_sw_resync)
      {
        bool isValid = true;
        const int maxLength = 0;
        const int minLength = 0;
  
        if (system_sw_resync == null || system_sw_resync.Length < minLength || system_sw_resync.Length > maxLength)
        {
          isValid = false;
        }
        return (isValid);
      }
      protected bool IsValidSYSTEM_HW_RESYNC(string system_hw_resync)
      {
        bool isValid = true;
        const int maxLength = 0;
        const int minLength = 0;
  
        if (system_hw_resync == null || system_hw_resync.Length < minLength || system_hw_resync.Length > maxLength)
        {
          isValid = false;
        }
        return (isValid);
      }
      /// <summary>
      /// Accepts 1 and 2.
      /// </summary>
      protected bool IsValidSYSTEM_ASYNC_FMT(byte system_async_fmt)
      {
        bool isValid = true;
        const byte maxValue = 2;
        const byte minValue = 1;
  
        if (system_async_fmt < minValue || system_async_fmt > maxValue)
        {
          isValid = false;
        }
        else if (((system_async_fmt - minValue) % 1) != 0 && system_async_fmt != maxValue)
        {
          isValid = false;
        }
        return (isValid);
      }
      /// <summary>
      /// Accepts 0 to 4294967040.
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
      /// Up to 255 characters, empty allowed; null is rejected.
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
      /// Raised only when a handler is attached and _SendNotification is set. The handler runs
      /// synchronously inside the setter.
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
