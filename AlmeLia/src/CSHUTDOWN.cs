using System;
using System.ComponentModel;

namespace AlmeLia
  {
  /// <summary>
  /// Timp parameter 'SHUTDOWN'.
  /// </summary>
  public class CSHUTDOWN : INotifyPropertyChanged
    {
    /// <summary>
    /// Sub-parameters of SHUTDOWN.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
    private struct SSHUTDOWN
      {
      /// <summary>
      ///  
      /// <br />
      /// Minimum value: -999000.000<br />
      /// Maximum value: 9999000.000<br />
      /// Default value: 0.000<br />
      /// Increment: 0.010<br />
      /// Precision: 1<br />
      /// ReadOnly: False<br />
      /// ArrayCount: 0<br />
      /// ParameterNumber: 0<br />
      /// MaxParameterSize: 4<br />
      /// PropertyID: 1357<br />
      /// </summary>
      public decimal SHUTDOWN_BXNL;
      /// <summary>
      ///  
      /// <br />
      /// Minimum value: 0<br />
      /// Maximum value: 8192<br />
      /// Default value: 0<br />
      /// Increment: 1<br />
      /// Precision: 1<br />
      /// ReadOnly: False<br />
      /// ArrayCount: 0<br />
      /// ParameterNumber: 1<br />
      /// MaxParameterSize: 0<br />
      /// PropertyID: 1358<br />
      /// </summary>
      public string SHUTDOWN_BXN;
      /// <summary>
      ///  
      /// <br />
      /// Minimum value: -999000.000<br />
      /// Maximum value: 9999000.000<br />
      /// Default value: 0.000<br />
      /// Increment: 0.010<br />
      /// Precision: 1<br />
      /// ReadOnly: False<br />
      /// ArrayCount: 0<br />
      /// ParameterNumber: 2<br />
      /// MaxParameterSize: 4<br />
      /// PropertyID: 1359<br />
      /// </summary>
      public decimal SHUTDOWN_MSGL;
      /// <summary>
      ///  
      /// <br />
      /// Minimum value: 0<br />
      /// Maximum value: 8192<br />
      /// Default value: 0<br />
      /// Increment: 1<br />
      /// Precision: 1<br />
      /// ReadOnly: False<br />
      /// ArrayCount: 0<br />
      /// ParameterNumber: 3<br />
      /// MaxParameterSize: 0<br />
      /// PropertyID: 1360<br />
      /// </summary>
      public string SHUTDOWN_MSG;
      /// <summary>
      /// Unique identifier.<br />
      /// Minimum value: 0<br />
      /// Maximum value: 4294967040<br />
      /// Default value: 0<br />
      /// Increment: 1<br />
      /// Precision: 1<br />
      /// ReadOnly: False<br />
      /// ArrayCount: 0<br />
      /// ParameterNumber: 0<br />
      /// MaxParameterSize: 0<br />
      /// PropertyID: 1582<br />
      /// </summary>
      public uint ID;
      /// <summary>
      /// User-settable string label.<br />
      /// Minimum value: 0<br />
      /// Maximum value: 255<br />
      /// Default value: 0<br />
      /// Increment: 1<br />
      /// Precision: 1<br />
      /// ReadOnly: False<br />
      /// ArrayCount: 0<br />
      /// ParameterNumber: 0<br />
      /// MaxParameterSize: 0<br />
      /// PropertyID: 65538<br />
      /// </summary>
      public string Label;
      }

    /// <summary>
    /// Data Members.
    /// </summary>
    private SSHUTDOWN _SHUTDOWN;
    
    /// <summary>
    /// Only SetPayloadData switches this off, and only for the span of one bulk update.
    /// </summary>
    private bool _SendNotification = (bool)true;        // Enable or disable property change notification


    /// <summary>
    /// Constructor.
    /// </summary>
    public CSHUTDOWN()
      {
      // The struct's string fields start as null. Setting them here keeps the getters from
      // returning null even if an override of the virtual SetDefaultValues leaves a field alone.
      _SHUTDOWN.SHUTDOWN_BXN = string.Empty;
      _SHUTDOWN.SHUTDOWN_MSG = string.Empty;
      _SHUTDOWN.Label = string.Empty;

      // Defaults go through the setters. No listener can be attached yet, so their events reach
      // nobody.
      this.SetDefaultValues();
      }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name='shutdown'>Object of type 'C SHUTDOWN'.</param>
    public CSHUTDOWN(CSHUTDOWN shutdown)
      : this()
      {
      // this() has already applied the defaults, and the copy then overwrites every field through
      // the setters, ID included, so each value is checked again. A null argument throws
      // NullReferenceException.
      this.SetValues(shutdown);
      }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~CSHUTDOWN()
      {
      }

    #region Properties
    /// <summary>
    ///  
    /// <br />
    /// Minimum value: -999000.000<br />
    /// Maximum value: 9999000.000<br />
    /// Default value: 0.000<br />
    /// Increment: 0.010<br />
    /// Precision: 1<br />
    /// ReadOnly: False<br />
    /// ArrayCount: 0<br />
    /// ParameterNumber: 0<br />
    /// MaxParameterSize: 4<br />
    /// PropertyID: 1357<br />
    /// </summary>
    public decimal SHUTDOWN_BXNL
      {
      get { return (decimal)_SHUTDOWN.SHUTDOWN_BXNL; }
      set
        {
        decimal val = (decimal)value;

        // Out-of-range values are clamped to the bounds first. A value that still fails
        // IsValidSHUTDOWN_BXNL is dropped with no error and no change event, and the old value
        // stays.
        if (val > 9999000.000M)
          val = 9999000.000M;
        if (val < -999000.000M)
          val = -999000.000M;

        if ( IsValidSHUTDOWN_BXNL(val) )
          {
          _SHUTDOWN.SHUTDOWN_BXNL = val;
          this.OnPropertyChanged("SHUTDOWN_BXNL");
          }
        }
      }

    /// <summary>
    ///  
    /// <br />
    /// Minimum value: 0<br />
    /// Maximum value: 8192<br />
    /// Default value: 0<br />
    /// Increment: 1<br />
    /// Precision: 1<br />
    /// ReadOnly: False<br />
    /// ArrayCount: 0<br />
    /// ParameterNumber: 1<br />
    /// MaxParameterSize: 0<br />
    /// PropertyID: 1358<br />
    /// </summary>
    public string SHUTDOWN_BXN
      {
      get { return (string)_SHUTDOWN.SHUTDOWN_BXN; }
      set
        {
        string val = (string)value;

        // Null and strings over 8192 characters are ignored and the old value stays, so this field
        // is never null once the constructor has run.
        if ( IsValidSHUTDOWN_BXN(val) )
          {
          _SHUTDOWN.SHUTDOWN_BXN = val;
          this.OnPropertyChanged("SHUTDOWN_BXN");
          }
        }
      }

    /// <summary>
    ///  
    /// <br />
    /// Minimum value: -999000.000<br />
    /// Maximum value: 9999000.000<br />
    /// Default value: 0.000<br />
    /// Increment: 0.010<br />
    /// Precision: 1<br />
    /// ReadOnly: False<br />
    /// ArrayCount: 0<br />
    /// ParameterNumber: 2<br />
    /// MaxParameterSize: 4<br />
    /// PropertyID: 1359<br />
    /// </summary>
    public decimal SHUTDOWN_MSGL
      {
      get { return (decimal)_SHUTDOWN.SHUTDOWN_MSGL; }
      set
        {
        decimal val = (decimal)value;

        // Clamped to the bounds first, then dropped silently if IsValidSHUTDOWN_MSGL rejects it.
        if (val > 9999000.000M)
          val = 9999000.000M;
        if (val < -999000.000M)
          val = -999000.000M;

        if ( IsValidSHUTDOWN_MSGL(val) )
          {
          _SHUTDOWN.SHUTDOWN_MSGL = val;
          this.OnPropertyChanged("SHUTDOWN_MSGL");
          }
        }
      }

    /// <summary>
    ///  
    /// <br />
    /// Minimum value: 0<br />
    /// Maximum value: 8192<br />
    /// Default value: 0<br />
    /// Increment: 1<br />
    /// Precision: 1<br />
    /// ReadOnly: False<br />
    /// ArrayCount: 0<br />
    /// ParameterNumber: 3<br />
    /// MaxParameterSize: 0<br />
    /// PropertyID: 1360<br />
    /// </summary>
    public string SHUTDOWN_MSG
      {
      get { return (string)_SHUTDOWN.SHUTDOWN_MSG; }
      set
        {
        string val = (string)value;

        // Null and strings over 8192 characters are ignored, keeping the previous message.
        if ( IsValidSHUTDOWN_MSG(val) )
          {
          _SHUTDOWN.SHUTDOWN_MSG = val;
          this.OnPropertyChanged("SHUTDOWN_MSG");
          }
        }
      }

    /// <summary>
    /// Unique identifier.<br />
    /// Minimum value: 0<br />
    /// Maximum value: 4294967040<br />
    /// Default value: 0<br />
    /// Increment: 1<br />
    /// Precision: 1<br />
    /// ReadOnly: False<br />
    /// ArrayCount: 0<br />
    /// ParameterNumber: 0<br />
    /// MaxParameterSize: 0<br />
    /// PropertyID: 1582<br />
    /// </summary>
    public uint ID
      {
      get { return (uint)_SHUTDOWN.ID; }
      set
        {
        uint val = (uint)value;

        // Values above 4294967040 are clamped to it rather than rejected.
        if (val > 4294967040u)
          val = 4294967040u;
        if (val < 0u)
          val = 0u;

        if ( IsValidID(val) )
          {
          _SHUTDOWN.ID = val;
          this.OnPropertyChanged("ID");
          }
        }
      }

    /// <summary>
    /// User-settable string label.<br />
    /// Minimum value: 0<br />
    /// Maximum value: 255<br />
    /// Default value: 0<br />
    /// Increment: 1<br />
    /// Precision: 1<br />
    /// ReadOnly: False<br />
    /// ArrayCount: 0<br />
    /// ParameterNumber: 0<br />
    /// MaxParameterSize: 0<br />
    /// PropertyID: 65538<br />
    /// </summary>
    public string Label
      {
      get { return (string)_SHUTDOWN.Label; }
      set
        {
        string val = (string)value;

        // Null and labels over 255 characters are ignored, keeping the previous label.
        if ( IsValidLabel(val) )
          {
          _SHUTDOWN.Label = val;
          this.OnPropertyChanged("Label");
          }
        }
      }


    #region Accessors for SHUTDOWN range values, ReadOnly, ArrayCount, etc
    /// <summary>
    /// Maximum value for the '
    ///  
    /// ' property.
    /// </summary>
    public static decimal SHUTDOWN_BXNL_Max { get { return 9999000.000M; } }

    /// <summary>
    /// Minimum value for the '
    ///  
    /// ' property.
    /// </summary>
    public static decimal SHUTDOWN_BXNL_Min { get { return -999000.000M; } }

    /// <summary>
    /// Default value of '
    ///  
    /// '.
    /// </summary>
    public static decimal SHUTDOWN_BXNL_Default { get { return 0.000M; } }

    /// <summary>
    /// Increment precision of '
    ///  
    /// ' property.
    /// </summary>
    public static decimal SHUTDOWN_BXNL_Increment { get { return 0.010M; } }

    /// <summary>
    /// Number of digits after the decimal point of the '
    ///  
    /// ' property.
    /// </summary>
    public static byte SHUTDOWN_BXNL_Precision { get { return (byte)1; } }

    /// <summary>
    /// Boolean read-only indicator for the '
    ///  
    /// ' property.
    /// </summary>
    public static bool SHUTDOWN_BXNL_ReadOnly { get { return (bool)false; } }

    /// <summary>
    /// Number of array entries for the '
    ///  
    /// ' property.  0 is a static Timp parameter.
    /// </summary>
    public static uint SHUTDOWN_BXNL_ArrayCount { get { return (uint)0; } }
    
    /// <summary>
    /// Timp description of the '
    ///  
    /// ' property.
    /// </summary>
    public static string SHUTDOWN_BXNL_Description { get { return "Box Name Length"; } }
    
    /// <summary>
    /// Timp parameter number of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXNL_ParameterNumber { get { return (uint)0; } }

    /// <summary>
    /// Maximum length in bytes of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXNL_MaxParameterSize { get { return (uint)4; } }

    /// <summary>
    /// Unique GUID of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXNL_PropertyID { get { return (uint)1357; } }
    
    /// <summary>
    /// Maximum value for the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXN_Max { get { return 8192u; } }

    /// <summary>
    /// Minimum value for the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXN_Min { get { return 0u; } }

    /// <summary>
    /// Default value of '
    ///  
    /// '.
    /// </summary>
    public static uint SHUTDOWN_BXN_Default { get { return 0u; } }

    /// <summary>
    /// Increment precision of '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXN_Increment { get { return 1u; } }

    /// <summary>
    /// Number of digits after the decimal point of the '
    ///  
    /// ' property.
    /// </summary>
    public static byte SHUTDOWN_BXN_Precision { get { return (byte)1; } }

    /// <summary>
    /// Boolean read-only indicator for the '
    ///  
    /// ' property.
    /// </summary>
    public static bool SHUTDOWN_BXN_ReadOnly { get { return (bool)false; } }

    /// <summary>
    /// Number of array entries for the '
    ///  
    /// ' property.  0 is a static Timp parameter.
    /// </summary>
    public static uint SHUTDOWN_BXN_ArrayCount { get { return (uint)0; } }
    
    /// <summary>
    /// Timp description of the '
    ///  
    /// ' property.
    /// </summary>
    public static string SHUTDOWN_BXN_Description { get { return "Box Name"; } }
    
    /// <summary>
    /// Timp parameter number of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXN_ParameterNumber { get { return (uint)1; } }

    /// <summary>
    /// Maximum length in bytes of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXN_MaxParameterSize { get { return (uint)0; } }

    /// <summary>
    /// Unique GUID of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_BXN_PropertyID { get { return (uint)1358; } }
    
    /// <summary>
    /// Maximum value for the '
    ///  
    /// ' property.
    /// </summary>
    public static decimal SHUTDOWN_MSGL_Max { get { return 9999000.000M; } }

    /// <summary>
    /// Minimum value for the '
    ///  
    /// ' property.
    /// </summary>
    public static decimal SHUTDOWN_MSGL_Min { get { return -999000.000M; } }

    /// <summary>
    /// Default value of '
    ///  
    /// '.
    /// </summary>
    public static decimal SHUTDOWN_MSGL_Default { get { return 0.000M; } }

    /// <summary>
    /// Increment precision of '
    ///  
    /// ' property.
    /// </summary>
    public static decimal SHUTDOWN_MSGL_Increment { get { return 0.010M; } }

    /// <summary>
    /// Number of digits after the decimal point of the '
    ///  
    /// ' property.
    /// </summary>
    public static byte SHUTDOWN_MSGL_Precision { get { return (byte)1; } }

    /// <summary>
    /// Boolean read-only indicator for the '
    ///  
    /// ' property.
    /// </summary>
    public static bool SHUTDOWN_MSGL_ReadOnly { get { return (bool)false; } }

    /// <summary>
    /// Number of array entries for the '
    ///  
    /// ' property.  0 is a static Timp parameter.
    /// </summary>
    public static uint SHUTDOWN_MSGL_ArrayCount { get { return (uint)0; } }
    
    /// <summary>
    /// Timp description of the '
    ///  
    /// ' property.
    /// </summary>
    public static string SHUTDOWN_MSGL_Description { get { return "Message Length"; } }
    
    /// <summary>
    /// Timp parameter number of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSGL_ParameterNumber { get { return (uint)2; } }

    /// <summary>
    /// Maximum length in bytes of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSGL_MaxParameterSize { get { return (uint)4; } }

    /// <summary>
    /// Unique GUID of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSGL_PropertyID { get { return (uint)1359; } }
    
    /// <summary>
    /// Maximum value for the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSG_Max { get { return 8192u; } }

    /// <summary>
    /// Minimum value for the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSG_Min { get { return 0u; } }

    /// <summary>
    /// Default value of '
    ///  
    /// '.
    /// </summary>
    public static uint SHUTDOWN_MSG_Default { get { return 0u; } }

    /// <summary>
    /// Increment precision of '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSG_Increment { get { return 1u; } }

    /// <summary>
    /// Number of digits after the decimal point of the '
    ///  
    /// ' property.
    /// </summary>
    public static byte SHUTDOWN_MSG_Precision { get { return (byte)1; } }

    /// <summary>
    /// Boolean read-only indicator for the '
    ///  
    /// ' property.
    /// </summary>
    public static bool SHUTDOWN_MSG_ReadOnly { get { return (bool)false; } }

    /// <summary>
    /// Number of array entries for the '
    ///  
    /// ' property.  0 is a static Timp parameter.
    /// </summary>
    public static uint SHUTDOWN_MSG_ArrayCount { get { return (uint)0; } }
    
    /// <summary>
    /// Timp description of the '
    ///  
    /// ' property.
    /// </summary>
    public static string SHUTDOWN_MSG_Description { get { return "Message"; } }
    
    /// <summary>
    /// Timp parameter number of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSG_ParameterNumber { get { return (uint)3; } }

    /// <summary>
    /// Maximum length in bytes of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSG_MaxParameterSize { get { return (uint)0; } }

    /// <summary>
    /// Unique GUID of the '
    ///  
    /// ' property.
    /// </summary>
    public static uint SHUTDOWN_MSG_PropertyID { get { return (uint)1360; } }
    
    /// <summary>
    /// Maximum value for the '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static uint ID_Max { get { return 4294967040u; } }

    /// <summary>
    /// Minimum value for the '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static uint ID_Min { get { return 0u; } }

    /// <summary>
    /// Default value of '
    /// Unique identifier.
    /// '.
    /// </summary>
    public static uint ID_Default { get { return 0u; } }

    /// <summary>
    /// Increment precision of '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static uint ID_Increment { get { return 1u; } }

    /// <summary>
    /// Number of digits after the decimal point of the '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static byte ID_Precision { get { return (byte)1; } }

    /// <summary>
    /// Boolean read-only indicator for the '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static bool ID_ReadOnly { get { return (bool)false; } }

    /// <summary>
    /// Number of array entries for the '
    /// Unique identifier.
    /// ' property.  0 is a static Timp parameter.
    /// </summary>
    public static uint ID_ArrayCount { get { return (uint)0; } }
    
    /// <summary>
    /// Timp description of the '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static string ID_Description { get { return ""; } }
    
    /// <summary>
    /// Timp parameter number of the '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static uint ID_ParameterNumber { get { return (uint)0; } }

    /// <summary>
    /// Maximum length in bytes of the '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static uint ID_MaxParameterSize { get { return (uint)0; } }

    /// <summary>
    /// Unique GUID of the '
    /// Unique identifier.
    /// ' property.
    /// </summary>
    public static uint ID_PropertyID { get { return (uint)1582; } }
    
    /// <summary>
    /// Maximum value for the '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static uint Label_Max { get { return 255u; } }

    /// <summary>
    /// Minimum value for the '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static uint Label_Min { get { return 0u; } }

    /// <summary>
    /// Default value of '
    /// User-settable string label.
    /// '.
    /// </summary>
    public static uint Label_Default { get { return 0u; } }

    /// <summary>
    /// Increment precision of '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static uint Label_Increment { get { return 1u; } }

    /// <summary>
    /// Number of digits after the decimal point of the '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static byte Label_Precision { get { return (byte)1; } }

    /// <summary>
    /// Boolean read-only indicator for the '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static bool Label_ReadOnly { get { return (bool)false; } }

    /// <summary>
    /// Number of array entries for the '
    /// User-settable string label.
    /// ' property.  0 is a static Timp parameter.
    /// </summary>
    public static uint Label_ArrayCount { get { return (uint)0; } }
    
    /// <summary>
    /// Timp description of the '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static string Label_Description { get { return ""; } }
    
    /// <summary>
    /// Timp parameter number of the '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static uint Label_ParameterNumber { get { return (uint)0; } }

    /// <summary>
    /// Maximum length in bytes of the '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static uint Label_MaxParameterSize { get { return (uint)0; } }

    /// <summary>
    /// Unique GUID of the '
    /// User-settable string label.
    /// ' property.
    /// </summary>
    public static uint Label_PropertyID { get { return (uint)65538; } }
    
    #endregion Accessors for SHUTDOWN range values, ReadOnly, ArrayCount, etc
  #endregion Properties
  #region Public member functions

    /// <summary>
    /// Set default values for all properties/parameters.
    /// </summary>
    public virtual void SetDefaultValues()
      {
      SHUTDOWN_BXNL = 0.000M;
      SHUTDOWN_BXN = "";
      SHUTDOWN_MSGL = 0.000M;
      SHUTDOWN_MSG = "";
      ID = 0u;
      Label = "";
      }

    /// <summary>
    /// Copies property/parameter values from shutdown.
    /// </summary>
    /// <param name='shutdown'>Object of type 'C SHUTDOWN'.</param>
    public void SetValues(CSHUTDOWN shutdown)
      {
      // Copies through the public setters, so each value is validated and each change raises its
      // event. ID and Label are copied too.
      SHUTDOWN_BXNL = (decimal)shutdown.SHUTDOWN_BXNL;
      SHUTDOWN_BXN = (string)shutdown.SHUTDOWN_BXN;
      SHUTDOWN_MSGL = (decimal)shutdown.SHUTDOWN_MSGL;
      SHUTDOWN_MSG = (string)shutdown.SHUTDOWN_MSG;
      ID = (uint)shutdown.ID;
      Label = (string)shutdown.Label;
      }

    /// <summary>
    /// Returns an logical comparison of the SHUTDOWN object to this one.
    /// </summary>
    /// <param name='other'>Object of class 'other'.</param>
    /// <returns>True if the properties of this object match those of the argument object.</returns>
    public override bool Equals(object other)
      {
      if ( other is CSHUTDOWN )
        {
        // Compares the stored fields directly, ID and Label included. Strings compare by ordinal
        // content.
        return (_SHUTDOWN.SHUTDOWN_BXNL == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_BXNL &&
          _SHUTDOWN.SHUTDOWN_BXN == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_BXN &&
          _SHUTDOWN.SHUTDOWN_MSGL == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_MSGL &&
          _SHUTDOWN.SHUTDOWN_MSG == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_MSG &&
          _SHUTDOWN.ID == ((CSHUTDOWN)other)._SHUTDOWN.ID &&
          _SHUTDOWN.Label == ((CSHUTDOWN)other)._SHUTDOWN.Label);
        }

      return false;
      }

    /// <summary>
    /// Returns a integer representation of the object's values.
    /// </summary>
    public override Int32 GetHashCode()
      {
      return base.GetHashCode();
      }

    /// <summary>
    /// Returns True if any of the object's parameter values is in-bound.
    /// </summary>
    public virtual bool IsValid()
      {
      return ( IsValidSHUTDOWN_BXNL(_SHUTDOWN.SHUTDOWN_BXNL)
        || IsValidSHUTDOWN_BXN(_SHUTDOWN.SHUTDOWN_BXN)
        || IsValidSHUTDOWN_MSGL(_SHUTDOWN.SHUTDOWN_MSGL)
        || IsValidSHUTDOWN_MSG(_SHUTDOWN.SHUTDOWN_MSG)
        || IsValidID(_SHUTDOWN.ID)
        || IsValidLabel(_SHUTDOWN.Label)
        );
      }
  #endregion Public member functions
  #region Serializing Functions
    /// <summary>
    /// Fills provided payload structure with payload contents from member variables.
    /// </summary>
    /// <param name='payload'>Payload to fill.</param>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
      {
      bool retCode = true;

      // 1690 is the payload type SetPayloadData checks for, so the two must change together.
      C1Packet.InitPayload(out payload, 1690, 2);

      try
        {
        // The nested payloads are built before the buffer is sized, because their header lengths
        // feed into payloadLength.
        C1Packet.SPayload SHUTDOWN_BXNPayload = C1Packet.CreateStringPayload(_SHUTDOWN.SHUTDOWN_BXN, 0);
        C1Packet.SPayload SHUTDOWN_MSGPayload = C1Packet.CreateStringPayload(_SHUTDOWN.SHUTDOWN_MSG, 0);
        C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_SHUTDOWN.Label, 0);

        uint len = 0;
        // The buffer size must equal the sum of the writes below. Each length value takes a
        // 16-byte slot, each string goes in as a nested payload of its own header length, and the
        // ID takes 4 bytes. A change to this layout has to change this sum and SetPayloadData
        // together.
        uint payloadLength = 16u + SHUTDOWN_BXNPayload.Header.PayloadLength + 16u + SHUTDOWN_MSGPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
        payload.Payload = new byte[payloadLength];
        // The decimal is narrowed to a 4-byte float in a 16-byte slot, and the other 12 bytes stay
        // zero from the array allocation. A float holds about seven significant digits, so
        // 1234567.89 is written as 1234567.875.
        BitConverter.GetBytes((float)_SHUTDOWN.SHUTDOWN_BXNL).CopyTo(payload.Payload, (long)len);
          {
          len += 16u;

          C1Packet.PayloadToByteArray(SHUTDOWN_BXNPayload).CopyTo(payload.Payload, (long)len);
          len += SHUTDOWN_BXNPayload.Header.PayloadLength;
          }
        BitConverter.GetBytes((float)_SHUTDOWN.SHUTDOWN_MSGL).CopyTo(payload.Payload, (long)len);
          {
          len += 16u;

          C1Packet.PayloadToByteArray(SHUTDOWN_MSGPayload).CopyTo(payload.Payload, (long)len);
          len += SHUTDOWN_MSGPayload.Header.PayloadLength;
          }
          {
          BitConverter.GetBytes(_SHUTDOWN.ID).CopyTo(payload.Payload, (long)len);
          len += 4;

          C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, (long)len);
          len += LabelPayload.Header.PayloadLength;
          }

        // Runs after every field is written, so it works on the finished buffer.
        C1Packet.CalculatePayloadLength(ref payload);
        }
      catch
        {
        // An exception here leaves payload initialised but possibly only partly filled, and the
        // caller only sees false.
        retCode = false;
        }

      return (retCode);
      }

    /// <summary>
    /// Fills object member variables from the contents of the passed payload.
    /// </summary>
    /// <param name='payload'>Buffer containing the payload to parse/deconstruct.</param>
    /// <param name='isCopy'>Boolean.  True = The ID is not copied.  False = The ID is copied too.</param>
    /// <param name='sendNotifications'>Send property change notifications (normally disabled for Bulk SetPacketData request).</param>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
      bool retCode = true;

      // Only payload type 1690, the type GetPayloadData writes, is parsed. Any other type returns
      // false and leaves every field unchanged.
      if (payload.Header.PayloadType == 1690)
        {
        try
          {
          // While notifications are off each setter below stays silent. After all fields are set,
          // one change named "SHUTDOWN" is raised instead of one per property.
          if (sendNotifications == false)
            _SendNotification = false;

          // Every value goes through its setter, so a value that fails its check is dropped and
          // the old value stays, while the other fields still take the new data.
          uint len = 0;

          // Offsets mirror GetPayloadData: 16 bytes per length value, one nested payload per
          // string, then 4 bytes for the ID. Converting the float back to decimal keeps at most
          // seven significant digits, so 1234567.875 comes back as 1234568.
          SHUTDOWN_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)len);
          len += 16u;
          // len is passed by reference, so the next field is read from where this nested payload
          // ends.
          C1Packet.SPayload SHUTDOWN_BXNPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref len);
          SHUTDOWN_BXN = System.Text.Encoding.UTF8.GetString(SHUTDOWN_BXNPayload.Payload);

          SHUTDOWN_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)len);
          len += 16u;
          C1Packet.SPayload SHUTDOWN_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref len);
          SHUTDOWN_MSG = System.Text.Encoding.UTF8.GetString(SHUTDOWN_MSGPayload.Payload);

            {
            // With isCopy the stored ID is kept, but len still advances by 4 so that the Label is
            // read from the right offset.
            if (isCopy == false)
              ID = BitConverter.ToUInt32(payload.Payload, (int)len);

            len += 4;
            C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref len);
            Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
            }
          if (sendNotifications == false)
            {
            _SendNotification = true;
            this.OnPropertyChanged("SHUTDOWN");
            }
          }
        catch
          {
          if (sendNotifications == false)
            _SendNotification = true;
          retCode = false;
          }
        }
      else
        retCode = false;

      return (retCode);
      }
    #region IXDEZO Serialization Functions
    /// <summary>
    /// Append the IXDEZO configuration string values to the existing configuration string.
    /// </summary>
    /// <param name='configString'>Configuration string to append to.</param>
    public virtual void GetEPAConfigString(ref string configString)
      {
      // Every line starts "0,<ID>,". With ID 5 and box name BOX1, the second line is
      // "0,5,0,1,BOX1\r\n".
      string configBeginning = String.Format("{0},{1},", (ushort)0, ID);

      GetEPAConfigString(configBeginning, ref configString);
      }

    /// <summary>
    /// Append the IXDEZO configuration string values to the existing configuration string.
    /// </summary>
    /// <param name='configBeginning'>Prefix of every configuration line.</param>
    /// <param name='configString'>Configuration string to append to.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
      // Writes one line for each parameter number 0 to 3, each ending in CRLF and appended to
      // configString. ID appears only in the prefix, and Label is not written.
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)0, SHUTDOWN_BXNL, "\r\n");
      configString += String.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)1, SHUTDOWN_BXN, "\r\n");
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)2, SHUTDOWN_MSGL, "\r\n");
      configString += String.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)3, SHUTDOWN_MSG, "\r\n");
      }

    /// <summary>
    /// Returns the configuration string for a top-level group.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
      {
      // Replaces configString rather than appending to it. With ID 5 the result is "0,5".
      configString = String.Format("{0},{1}", (ushort)0, ID);
      }

    /// <summary>
    /// Returns the IXDEZO Macro string.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
      string MacroUppercase = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Only sub-block 0 with parameter numbers 0 to 3 writes anything, and any other pair leaves
      // macrostring as it was. The result is "<prefix>,<value>", without the numbers.
      if (subBlockNumber == 0)
        {
        switch (parameterNumber)
          {// SHUTDOWN_BXNL
          case 0:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SHUTDOWN_BXNL); break;
          // SHUTDOWN_BXN
          case 1:
            macrostring = String.Format("{0},{1}", prefix, SHUTDOWN_BXN); break;
          // SHUTDOWN_MSGL
          case 2:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SHUTDOWN_MSGL); break;
          // SHUTDOWN_MSG
          case 3:
            macrostring = String.Format("{0},{1}", prefix, SHUTDOWN_MSG); break;
          }
        }
      }

    /// <summary>
    /// Get and set the IXDEZO payload length for the current Game Object data.  This value represents the total number of state parameter bytes received from the driver.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
      uint length = 0;

      // The two strings, ID and Label all have a maximum size of 0, so the total is 4 + 4 = 8, the
      // two length fields.
      length += SHUTDOWN_BXNL_MaxParameterSize + SHUTDOWN_BXN_MaxParameterSize + SHUTDOWN_MSGL_MaxParameterSize + SHUTDOWN_MSG_MaxParameterSize + ID_MaxParameterSize + Label_MaxParameterSize;

      payloadLength = String.Format("{0}", length);
      }

    /// <summary>
    /// Get/Set the IXDEZO Payload to/from a string representation that IXDEZO commands deal in.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
      {
          // Appends to payload without clearing it. Each length value is formatted by
          // ConvertNumberToString with a maximum size of 4, and each string follows as it is.
          // Nothing here makes SHUTDOWN_BXNL match SHUTDOWN_BXN.Length, yet
          // SetEPACommandPayload reads that value as the character count, so the two must
          // agree.
          payload += C1Packet.ConvertNumberToString(SHUTDOWN_BXNL, (ushort)SHUTDOWN_BXNL_MaxParameterSize, (ushort)SHUTDOWN_BXNL.ToString().Length);
              payload += SHUTDOWN_BXN;
              payload += C1Packet.ConvertNumberToString(SHUTDOWN_MSGL, (ushort)SHUTDOWN_MSGL_MaxParameterSize, (ushort)SHUTDOWN_MSGL.ToString().Length);
              payload += SHUTDOWN_MSG;
        }

    /// <summary>
    /// Get and Set the IXDEZO Payload.  This is the string of bytes that is communicated to and from the Host PC and controller.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
      {
          int cursor = 0;
          // cursor moves past the length field, and exactly that many characters are then taken as
          // the string. Convert.ToInt32 rounds to the nearest whole number. A length that is
          // negative or runs past the end makes Substring throw ArgumentOutOfRangeException.
          SHUTDOWN_BXNL = C1Packet.ConvertStringToNumber(payload, ref cursor, SHUTDOWN_BXNL_MaxParameterSize);
              int length = Convert.ToInt32(SHUTDOWN_BXNL);
              // NUL padding is stripped from both ends, but cursor still advances by the full
              // length so the next length field lines up.
              SHUTDOWN_BXN = payload.Substring(cursor, length).Trim('\0');
              cursor += length;
          SHUTDOWN_MSGL = C1Packet.ConvertStringToNumber(payload, ref cursor, SHUTDOWN_MSGL_MaxParameterSize);
              length = Convert.ToInt32(SHUTDOWN_MSGL);
              SHUTDOWN_MSG = payload.Substring(cursor, length).Trim('\0');
              cursor += length;
        }
  #endregion
  #endregion Serializing Functions
  #region Protected Validity Functions

    /// <summary>
    /// Returns True if 'shutdown_bxnl' is in-bound.
    /// </summary>
    /// <param name='shutdown_bxnl'>Minimum value: -999000.000<br />Maximum value: 9999000.000<br /></param>
    /// <returns>Boolean.</returns>
    protected bool IsValidSHUTDOWN_BXNL(decimal shutdown_bxnl)
      {
      // The step test works in thousandths: 10000 * 0.001M is 10, so the value times 1000 must be
      // divisible by 10, which makes it a multiple of 0.01. For example, 1.25 gives 1250 % 10 = 0
      // and passes, while 1.255 gives 1255 % 10 = 5 and fails. The upper bound itself is exempt
      // from the step test.
      bool retCode = true;

      // Is the value in range?
      if (Convert.ToInt64((decimal)(shutdown_bxnl * 1000)) < Convert.ToInt64((decimal)-999000.000M))
        retCode = false;
      else if (Convert.ToInt64((decimal)(shutdown_bxnl * 1000)) > Convert.ToInt64((decimal)9999000.000M))
        retCode = false;

      // Is the value a multiple of the increment?
      else if (Convert.ToInt64((decimal)(shutdown_bxnl * 1000)) % Convert.ToInt64((decimal)(10000 * 0.001M)) != 0 && shutdown_bxnl != 9999000.000M)
        retCode = false;
      return (retCode);
      }

    /// <summary>
    /// Returns True if 'shutdown_bxn' is in-bound.
    /// </summary>
    /// <param name='shutdown_bxn'>Minimum value: 0<br />Maximum value: 8192<br /></param>
    /// <returns>Boolean.</returns>
    protected bool IsValidSHUTDOWN_BXN(string shutdown_bxn)
      {
      // Length counts UTF-16 characters, not bytes. The empty string passes and null fails.
      bool retCode = true;

      // Is the value in range?
      if (shutdown_bxn == null || shutdown_bxn.Length < (ushort)0 || shutdown_bxn.Length > (ushort)8192 )
        retCode = false;
      return (retCode);
      }

    /// <summary>
    /// Returns True if 'shutdown_msgl' is in-bound.
    /// </summary>
    /// <param name='shutdown_msgl'>Minimum value: -999000.000<br />Maximum value: 9999000.000<br /></param>
    /// <returns>Boolean.</returns>
    protected bool IsValidSHUTDOWN_MSGL(decimal shutdown_msgl)
      {
      // Same step rule as SHUTDOWN_BXNL: the value times 1000 must be divisible by 10, so 0.01
      // steps only, and the upper bound is exempt.
      bool retCode = true;

      // Is the value in range?
      if (Convert.ToInt64((decimal)(shutdown_msgl * 1000)) < Convert.ToInt64((decimal)-999000.000M))
        retCode = false;
      else if (Convert.ToInt64((decimal)(shutdown_msgl * 1000)) > Convert.ToInt64((decimal)9999000.000M))
        retCode = false;

      // Is the value a multiple of the increment?
      else if (Convert.ToInt64((decimal)(shutdown_msgl * 1000)) % Convert.ToInt64((decimal)(10000 * 0.001M)) != 0 && shutdown_msgl != 9999000.000M)
        retCode = false;
      return (retCode);
      }

    /// <summary>
    /// Returns True if 'shutdown_msg' is in-bound.
    /// </summary>
    /// <param name='shutdown_msg'>Minimum value: 0<br />Maximum value: 8192<br /></param>
    /// <returns>Boolean.</returns>
    protected bool IsValidSHUTDOWN_MSG(string shutdown_msg)
      {
      // Same rule as the box name: 0 to 8192 characters, null rejected.
      bool retCode = true;

      // Is the value in range?
      if (shutdown_msg == null || shutdown_msg.Length < (ushort)0 || shutdown_msg.Length > (ushort)8192 )
        retCode = false;
      return (retCode);
      }

    /// <summary>
    /// Returns True if 'id' is in-bound.
    /// </summary>
    /// <param name='id'>Minimum value: 0<br />Maximum value: 4294967040<br /></param>
    /// <returns>Boolean.</returns>
    protected bool IsValidID(uint id)
      {
      // Every uint up to 4294967040 passes, and larger values fail.
      bool retCode = true;

      // Is the value in range?
      if (id < (uint)0 || id > (uint)4294967040 )
        retCode = false;

      // Is the value a multiple of the increment?
      else if (id % (uint)1 != 0 && id != 4294967040)
        retCode = false;
      return (retCode);
      }

    /// <summary>
    /// Returns True if 'label' is in-bound.
    /// </summary>
    /// <param name='label'>Defaults to 255 characters.</param>
    /// <returns>Boolean.</returns>
    protected bool IsValidLabel(string label)
      {
      // Labels of 0 to 255 characters pass, and null fails.
      bool retCode = true;

      // Is the value in range?
      if (label == null || label.Length < (ushort)0 || label.Length > (ushort)255 )
        retCode = false;
      return (retCode);
      }
  #endregion Protected Validity Functions
  #region Property Change Notification
    /// <summary>
    /// Event notification handler routine definition.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Send a notification for the specified property.
    /// </summary>
    /// <param name='name'>Name of the changed property.</param>
    protected virtual void OnPropertyChanged(string name)
      {
      // If notification is enabled, send notification
      if (PropertyChanged != null && (bool)_SendNotification == true)
        {
        // Fires only when a listener is attached and _SendNotification is on. SetPayloadData turns
        // it off during bulk updates.
        PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
      }
  #endregion
    }// CSHUTDOWN



  }// IXDEZO namespace
