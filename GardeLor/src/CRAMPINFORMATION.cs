using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Net.Sockets;

namespace GardeLor
{
  /// <summary>
  /// This class provides the RAMP configuration command 08/0/0.
  /// </summary>
  public class CRAMPINFORMATION : INotifyPropertyChanged
  {
    #region Constructors/Destructors

    /// <summary>
    /// Initializes an instance of the <see cref="CRAMPINFORMATION"/> class.
    /// </summary>
    public CRAMPINFORMATION()
    {
      // Gives the message a non-null value before SetDefaultValues runs its setters.
      _RAMPINFORMATION.RAMPINFORMATION_MSG = string.Empty;

      // SetDefaultValues is virtual, so an override runs here before any derived constructor body
      // has run.
      SetDefaultValues();
    }

    /// <summary>
    /// Initializes an instance of the <see cref="CRAMPINFORMATION"/> class.
    /// </summary>
    public CRAMPINFORMATION(CRAMPINFORMATION rampinformation)
    :this()
    {
      // this() has already applied the defaults. The copy goes through the setters, and no handler
      // can be attached yet, so no events fire.
      SetValues(rampinformation);
    }

    /// <summary><see cref="System.Object.Finalize"/></summary>
    ~CRAMPINFORMATION()
    {
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// This property gets and sets the RAMPINFORMATION_EPT parameter.
    ///<p/>
    /// <b>End Point Type</b><br/>
    ///<p/>
    ///<b>Min Value = </b>-9.00<br/>
    ///<b>Max Value = </b>99.00<br/>
    ///<b>Default Value = </b>0.00<br/>
    ///<b>Precision = </b>1<br/>
    ///<b>Payload Size in Bytes = </b>2
    /// </summary>
    public decimal RAMPINFORMATION_EPT
    {
      get { return _RAMPINFORMATION.RAMPINFORMATION_EPT; }
      set
      {
        decimal valueToCheck = value;
        // Out-of-range input is clamped rather than rejected: 150 becomes 99.00, and -20 becomes
        // -9.00.
        if (valueToCheck > RAMPINFORMATION_EPT_Max) // 99.00 
        {
          valueToCheck = RAMPINFORMATION_EPT_Max;
        }
        if (valueToCheck < RAMPINFORMATION_EPT_Min) // -9.00 
        {
          valueToCheck = RAMPINFORMATION_EPT_Min;
        }

        // After clamping, only the 0.01 step test can fail. In that case the old value stays and
        // no event fires; 1.005 is one such value.
        if (IsValidRAMPINFORMATION_EPT(valueToCheck))
        {
          _RAMPINFORMATION.RAMPINFORMATION_EPT = valueToCheck;
          OnPropertyChanged("RAMPINFORMATION_EPT");
        }
      }
    }

    /// <summary>
    /// This property gets and sets the RAMPINFORMATION_EPN parameter.
    ///<p/>
    /// <b>End Point Number</b><br/>
    ///<p/>
    ///<b>Min Value = </b>-999.00<br/>
    ///<b>Max Value = </b>9999.00<br/>
    ///<b>Default Value = </b>0.00<br/>
    ///<b>Precision = </b>1<br/>
    ///<b>Payload Size in Bytes = </b>4
    /// </summary>
    public decimal RAMPINFORMATION_EPN
    {
      get { return _RAMPINFORMATION.RAMPINFORMATION_EPN; }
      set
      {
        decimal valueToCheck = value;
        // Clamped to -999.00 to 9999.00, then step-checked as for RAMPINFORMATION_EPT.
        if (valueToCheck > RAMPINFORMATION_EPN_Max) // 9999.00 
        {
          valueToCheck = RAMPINFORMATION_EPN_Max;
        }
        if (valueToCheck < RAMPINFORMATION_EPN_Min) // -999.00 
        {
          valueToCheck = RAMPINFORMATION_EPN_Min;
        }

        if (IsValidRAMPINFORMATION_EPN(valueToCheck))
        {
          _RAMPINFORMATION.RAMPINFORMATION_EPN = valueToCheck;
          OnPropertyChanged("RAMPINFORMATION_EPN");
        }
      }
    }

    /// <summary>
    /// This property gets and sets the RAMPINFORMATION_PVG parameter.
    ///<p/>
    /// <b>Parameter Value - Gain</b><br/>
    ///<p/>
    ///<b>Min Value = </b>-999999999.00<br/>
    ///<b>Max Value = </b>9999999999.00<br/>
    ///<b>Default Value = </b>0.00<br/>
    ///<b>Precision = </b>1<br/>
    ///<b>Payload Size in Bytes = </b>10
    /// </summary>
    public decimal RAMPINFORMATION_PVG
    {
      get { return _RAMPINFORMATION.RAMPINFORMATION_PVG; }
      set
      {
        decimal valueToCheck = value;
        // Clamped to -999999999.00 to 9999999999.00, then step-checked as for RAMPINFORMATION_EPT.
        if (valueToCheck > RAMPINFORMATION_PVG_Max) // 9999999999.00 
        {
          valueToCheck = RAMPINFORMATION_PVG_Max;
        }
        if (valueToCheck < RAMPINFORMATION_PVG_Min) // -999999999.00 
        {
          valueToCheck = RAMPINFORMATION_PVG_Min;
        }

        if (IsValidRAMPINFORMATION_PVG(valueToCheck))
        {
          _RAMPINFORMATION.RAMPINFORMATION_PVG = valueToCheck;
          OnPropertyChanged("RAMPINFORMATION_PVG");
        }
      }
    }

    /// <summary>
    /// This property gets and sets the RAMPINFORMATION_PVR parameter.
    ///<p/>
    /// <b>Parameter Value - Rate</b><br/>
    ///<p/>
    ///<b>Min Value = </b>-999999999.00<br/>
    ///<b>Max Value = </b>9999999999.00<br/>
    ///<b>Default Value = </b>0.00<br/>
    ///<b>Precision = </b>1<br/>
    ///<b>Payload Size in Bytes = </b>10
    /// </summary>
    public decimal RAMPINFORMATION_PVR
    {
      get { return _RAMPINFORMATION.RAMPINFORMATION_PVR; }
      set
      {
        decimal valueToCheck = value;
        // Same clamping and step check as RAMPINFORMATION_PVG.
        if (valueToCheck > RAMPINFORMATION_PVR_Max) // 9999999999.00 
        {
          valueToCheck = RAMPINFORMATION_PVR_Max;
        }
        if (valueToCheck < RAMPINFORMATION_PVR_Min) // -999999999.00 
        {
          valueToCheck = RAMPINFORMATION_PVR_Min;
        }

        if (IsValidRAMPINFORMATION_PVR(valueToCheck))
        {
          _RAMPINFORMATION.RAMPINFORMATION_PVR = valueToCheck;
          OnPropertyChanged("RAMPINFORMATION_PVR");
        }
      }
    }

    /// <summary>
    /// This property gets and sets the RAMPINFORMATION_MSGL parameter.
    ///<p/>
    /// <b>Message Length</b><br/>
    ///<p/>
    ///<b>Min Value = </b>-999.00<br/>
    ///<b>Max Value = </b>9999.00<br/>
    ///<b>Default Value = </b>0.00<br/>
    ///<b>Precision = </b>1<br/>
    ///<b>Payload Size in Bytes = </b>4
    /// </summary>
    public decimal RAMPINFORMATION_MSGL
    {
      get { return _RAMPINFORMATION.RAMPINFORMATION_MSGL; }
      set
      {
        decimal valueToCheck = value;
        // Same clamping and step check as RAMPINFORMATION_EPN.
        if (valueToCheck > RAMPINFORMATION_MSGL_Max) // 9999.00 
        {
          valueToCheck = RAMPINFORMATION_MSGL_Max;
        }
        if (valueToCheck < RAMPINFORMATION_MSGL_Min) // -999.00 
        {
          valueToCheck = RAMPINFORMATION_MSGL_Min;
        }

        if (IsValidRAMPINFORMATION_MSGL(valueToCheck))
        {
          _RAMPINFORMATION.RAMPINFORMATION_MSGL = valueToCheck;
          OnPropertyChanged("RAMPINFORMATION_MSGL");
        }
      }
    }

    /// <summary>
    /// This property gets and sets the RAMPINFORMATION_MSG parameter.
    ///<p/>
    /// <b>Message</b><br/>
    ///<p/>
    ///<b>Min Value = </b>0<br/>
    ///<b>Max Value = </b>8192<br/>
    ///<b>Default Value = </b>0<br/>
    ///<b>Precision = </b>1<br/>
    ///<b>Payload Size in Bytes = </b>Variable
    /// </summary>
    public string RAMPINFORMATION_MSG
    {
      get { return _RAMPINFORMATION.RAMPINFORMATION_MSG; }
      set
      {
        string valueToCheck = value;
        
        // A null message, or one longer than 8192 characters, keeps the old message without an
        // event. Nothing is truncated.
        if (IsValidRAMPINFORMATION_MSG(valueToCheck))
        {
          _RAMPINFORMATION.RAMPINFORMATION_MSG = valueToCheck;
          OnPropertyChanged("RAMPINFORMATION_MSG");
        }
      }
    }

    /// <summary>
    /// This property gets and sets the ID parameter.
    ///<p/>
    ///<b>Min Value = </b>0<br/>
    ///<b>Max Value = </b>4294967040<br/>
    ///<b>Default Value = </b>0<br/>
    ///<b>Increments = </b>1
    /// </summary>
    public UInt32 ID
    {
      get { return _RAMPINFORMATION.ID; }
      set
      {
        uint valueToCheck = value;
        // Values above ID_Max are clamped down to it rather than rejected.
        if (valueToCheck > ID_Max) // 4294967040
        {
          valueToCheck = ID_Max;
        }
        if (valueToCheck < ID_Min) // 0
        {
          valueToCheck = ID_Min;
        }

        if (IsValidID(valueToCheck))
        {
          _RAMPINFORMATION.ID = valueToCheck;
          OnPropertyChanged("ID");
        }
      }
    }

    #endregion

    #region Public Static Properties

    /// <summary>
    /// Max Value = 99.00 
    /// </summary>
    public static decimal RAMPINFORMATION_EPT_Max
    {
      get { return 99.00m; }
    }

    /// <summary>
    /// Min Value = -9.00 
    /// </summary>
    public static decimal RAMPINFORMATION_EPT_Min
    {
      get { return -9.00m; }
    }

    /// <summary>
    /// Default Value = 0.00 
    /// </summary>
    public static decimal RAMPINFORMATION_EPT_Default
    {
      get { return 0.00m; }
    }

    /// <summary>
    /// Increments = 0.01
    /// </summary>
    public static decimal RAMPINFORMATION_EPT_Increment  
    {
      // Validation scales values by 1000, which turns this step into 10.
      get { return 0.01m; }
    }

    /// <summary>
    /// precision = 1 
    /// </summary>
    public static byte RAMPINFORMATION_EPT_Precision
    {
      get { return 1; }
    }

    /// <summary>
    /// Read-Only = False 
    /// </summary>
    public static bool RAMPINFORMATION_EPT_ReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// ArrayCount = 0 
    /// </summary>
    public static uint RAMPINFORMATION_EPT_ArrayCount
    {
      get { return 0; }
    }

    /// <summary>
    /// Description = "End Point Type" 
    /// </summary>
    public static string RAMPINFORMATION_EPT_Description
    {
      get { return "End Point Type"; }
    }

    /// <summary>
    /// ParameterNumber = 0 
    /// </summary>
    public static uint RAMPINFORMATION_EPT_ParameterNumber
    {
      get { return 0; }
    }

    /// <summary>
    /// Maximum Payload Size in Bytes = 2 
    /// </summary>
    public static uint RAMPINFORMATION_EPT_MaxParameterSize
    {
      // Passed as this field's size to the command payload methods and added into
      // GetEPAPayloadLength.
      get { return 2; }
    }

    /// <summary>
    /// PropertyID = 222 
    /// </summary>
    public static uint RAMPINFORMATION_EPT_PropertyID
    {
      get { return 222; }
    }

    /// <summary>
    /// Max Value = 9999.00 
    /// </summary>
    public static decimal RAMPINFORMATION_EPN_Max
    {
      get { return 9999.00m; }
    }

    /// <summary>
    /// Min Value = -999.00 
    /// </summary>
    public static decimal RAMPINFORMATION_EPN_Min
    {
      get { return -999.00m; }
    }

    /// <summary>
    /// Default Value = 0.00 
    /// </summary>
    public static decimal RAMPINFORMATION_EPN_Default
    {
      get { return 0.00m; }
    }

    /// <summary>
    /// Increments = 0.01
    /// </summary>
    public static decimal RAMPINFORMATION_EPN_Increment  
    {
      get { return 0.01m; }
    }

    /// <summary>
    /// precision = 1 
    /// </summary>
    public static byte RAMPINFORMATION_EPN_Precision
    {
      get { return 1; }
    }

    /// <summary>
    /// Read-Only = False 
    /// </summary>
    public static bool RAMPINFORMATION_EPN_ReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// ArrayCount = 0 
    /// </summary>
    public static uint RAMPINFORMATION_EPN_ArrayCount
    {
      get { return 0; }
    }

    /// <summary>
    /// Description = "End Point Number" 
    /// </summary>
    public static string RAMPINFORMATION_EPN_Description
    {
      get { return "End Point Number"; }
    }

    /// <summary>
    /// ParameterNumber = 1 
    /// </summary>
    public static uint RAMPINFORMATION_EPN_ParameterNumber
    {
      get { return 1; }
    }

    /// <summary>
    /// Maximum Payload Size in Bytes = 4 
    /// </summary>
    public static uint RAMPINFORMATION_EPN_MaxParameterSize
    {
      get { return 4; }
    }

    /// <summary>
    /// PropertyID = 223 
    /// </summary>
    public static uint RAMPINFORMATION_EPN_PropertyID
    {
      get { return 223; }
    }

    /// <summary>
    /// Max Value = 9999999999.00 
    /// </summary>
    public static decimal RAMPINFORMATION_PVG_Max
    {
      get { return 9999999999.00m; }
    }

    /// <summary>
    /// Min Value = -999999999.00 
    /// </summary>
    public static decimal RAMPINFORMATION_PVG_Min
    {
      get { return -999999999.00m; }
    }

    /// <summary>
    /// Default Value = 0.00 
    /// </summary>
    public static decimal RAMPINFORMATION_PVG_Default
    {
      get { return 0.00m; }
    }

    /// <summary>
    /// Increments = 0.01
    /// </summary>
    public static decimal RAMPINFORMATION_PVG_Increment  
    {
      get { return 0.01m; }
    }

    /// <summary>
    /// precision = 1 
    /// </summary>
    public static byte RAMPINFORMATION_PVG_Precision
    {
      get { return 1; }
    }

    /// <summary>
    /// Read-Only = False 
    /// </summary>
    public static bool RAMPINFORMATION_PVG_ReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// ArrayCount = 0 
    /// </summary>
    public static uint RAMPINFORMATION_PVG_ArrayCount
    {
      get { return 0; }
    }

    /// <summary>
    /// Description = "Parameter Value - Gain" 
    /// </summary>
    public static string RAMPINFORMATION_PVG_Description
    {
      get { return "Parameter Value - Gain"; }
    }

    /// <summary>
    /// ParameterNumber = 2 
    /// </summary>
    public static uint RAMPINFORMATION_PVG_ParameterNumber
    {
      get { return 2; }
    }

    /// <summary>
    /// Maximum Payload Size in Bytes = 10 
    /// </summary>
    public static uint RAMPINFORMATION_PVG_MaxParameterSize
    {
      get { return 10; }
    }

    /// <summary>
    /// PropertyID = 224 
    /// </summary>
    public static uint RAMPINFORMATION_PVG_PropertyID
    {
      get { return 224; }
    }

    /// <summary>
    /// Max Value = 9999999999.00 
    /// </summary>
    public static decimal RAMPINFORMATION_PVR_Max
    {
      get { return 9999999999.00m; }
    }

    /// <summary>
    /// Min Value = -999999999.00 
    /// </summary>
    public static decimal RAMPINFORMATION_PVR_Min
    {
      get { return -999999999.00m; }
    }

    /// <summary>
    /// Default Value = 0.00 
    /// </summary>
    public static decimal RAMPINFORMATION_PVR_Default
    {
      get { return 0.00m; }
    }

    /// <summary>
    /// Increments = 0.01
    /// </summary>
    public static decimal RAMPINFORMATION_PVR_Increment  
    {
      get { return 0.01m; }
    }

    /// <summary>
    /// precision = 1 
    /// </summary>
    public static byte RAMPINFORMATION_PVR_Precision
    {
      get { return 1; }
    }

    /// <summary>
    /// Read-Only = False 
    /// </summary>
    public static bool RAMPINFORMATION_PVR_ReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// ArrayCount = 0 
    /// </summary>
    public static uint RAMPINFORMATION_PVR_ArrayCount
    {
      get { return 0; }
    }

    /// <summary>
    /// Description = "Parameter Value - Rate" 
    /// </summary>
    public static string RAMPINFORMATION_PVR_Description
    {
      get { return "Parameter Value - Rate"; }
    }

    /// <summary>
    /// ParameterNumber = 3 
    /// </summary>
    public static uint RAMPINFORMATION_PVR_ParameterNumber
    {
      get { return 3; }
    }

    /// <summary>
    /// Maximum Payload Size in Bytes = 10 
    /// </summary>
    public static uint RAMPINFORMATION_PVR_MaxParameterSize
    {
      get { return 10; }
    }

    /// <summary>
    /// PropertyID = 225 
    /// </summary>
    public static uint RAMPINFORMATION_PVR_PropertyID
    {
      get { return 225; }
    }

    /// <summary>
    /// Max Value = 9999.00 
    /// </summary>
    public static decimal RAMPINFORMATION_MSGL_Max
    {
      get { return 9999.00m; }
    }

    /// <summary>
    /// Min Value = -999.00 
    /// </summary>
    public static decimal RAMPINFORMATION_MSGL_Min
    {
      get { return -999.00m; }
    }

    /// <summary>
    /// Default Value = 0.00 
    /// </summary>
    public static decimal RAMPINFORMATION_MSGL_Default
    {
      get { return 0.00m; }
    }

    /// <summary>
    /// Increments = 0.01
    /// </summary>
    public static decimal RAMPINFORMATION_MSGL_Increment  
    {
      get { return 0.01m; }
    }

    /// <summary>
    /// precision = 1 
    /// </summary>
    public static byte RAMPINFORMATION_MSGL_Precision
    {
      get { return 1; }
    }

    /// <summary>
    /// Read-Only = False 
    /// </summary>
    public static bool RAMPINFORMATION_MSGL_ReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// ArrayCount = 0 
    /// </summary>
    public static uint RAMPINFORMATION_MSGL_ArrayCount
    {
      get { return 0; }
    }

    /// <summary>
    /// Description = "Message Length" 
    /// </summary>
    public static string RAMPINFORMATION_MSGL_Description
    {
      get { return "Message Length"; }
    }

    /// <summary>
    /// ParameterNumber = 4 
    /// </summary>
    public static uint RAMPINFORMATION_MSGL_ParameterNumber
    {
      get { return 4; }
    }

    /// <summary>
    /// Maximum Payload Size in Bytes = 4 
    /// </summary>
    public static uint RAMPINFORMATION_MSGL_MaxParameterSize
    {
      get { return 4; }
    }

    /// <summary>
    /// PropertyID = 226 
    /// </summary>
    public static uint RAMPINFORMATION_MSGL_PropertyID
    {
      get { return 226; }
    }

    /// <summary>
    /// Max Value = 8192 
    /// </summary>
    public static uint RAMPINFORMATION_MSG_Max
    {
      // Compared against string.Length, so the limit counts characters, not bytes.
      get { return 8192; }
    }

    /// <summary>
    /// Min Value = 0 
    /// </summary>
    public static uint RAMPINFORMATION_MSG_Min
    {
      get { return 0; }
    }

    /// <summary>
    /// Default Value = 0 
    /// </summary>
    public static uint RAMPINFORMATION_MSG_Default
    {
      get { return 0; }
    }

    /// <summary>
    /// Increments = 1
    /// </summary>
    public static uint RAMPINFORMATION_MSG_Increment  
    {
      get { return 1; }
    }

    /// <summary>
    /// precision = 1 
    /// </summary>
    public static byte RAMPINFORMATION_MSG_Precision
    {
      get { return 1; }
    }

    /// <summary>
    /// Read-Only = False 
    /// </summary>
    public static bool RAMPINFORMATION_MSG_ReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// ArrayCount = 0 
    /// </summary>
    public static uint RAMPINFORMATION_MSG_ArrayCount
    {
      get { return 0; }
    }

    /// <summary>
    /// Description = "Message" 
    /// </summary>
    public static string RAMPINFORMATION_MSG_Description
    {
      get { return "Message"; }
    }

    /// <summary>
    /// ParameterNumber = 5 
    /// </summary>
    public static uint RAMPINFORMATION_MSG_ParameterNumber
    {
      get { return 5; }
    }

    /// <summary>
    /// Maximum Payload Size in Bytes = 0 
    /// </summary>
    public static uint RAMPINFORMATION_MSG_MaxParameterSize
    {
      // A size of zero keeps the variable-length message out of the sum in GetEPAPayloadLength.
      get { return 0; }
    }

    /// <summary>
    /// PropertyID = 227 
    /// </summary>
    public static uint RAMPINFORMATION_MSG_PropertyID
    {
      get { return 227; }
    }

    /// <summary>
    /// Max Value = 4294967040 
    /// </summary>
    public static uint ID_Max
    {
      // The ID setter clamps any larger value down to this one.
      get { return 4294967040; }
    }

    /// <summary>
    /// Min Value = 0 
    /// </summary>
    public static uint ID_Min
    {
      get { return 0; }
    }

    /// <summary>
    /// Default Value = 0 
    /// </summary>
    public static uint ID_Default
    {
      get { return 0; }
    }

    /// <summary>
    /// Increments = 1
    /// </summary>
    public static uint ID_Increment  
    {
      get { return 1; }
    }

    /// <summary>
    /// precision = 1 
    /// </summary>
    public static byte ID_Precision
    {
      get { return 1; }
    }

    /// <summary>
    /// Read-Only = False 
    /// </summary>
    public static bool ID_ReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// ArrayCount = 0 
    /// </summary>
    public static uint ID_ArrayCount
    {
      get { return 0; }
    }

    /// <summary>
    /// Description = "" 
    /// </summary>
    public static string ID_Description
    {
      get { return ""; }
    }

    /// <summary>
    /// ParameterNumber = 0 
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get { return 0; }
    }

    /// <summary>
    /// Maximum Payload Size in Bytes = 0 
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get { return 0; }
    }

    /// <summary>
    /// PropertyID = 322 
    /// </summary>
    public static uint ID_PropertyID
    {
      get { return 322; }
    }


    #endregion

    #region Public Functions

    /// <summary>
    /// This function sets the properties of the class to their default values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Each assignment goes through its setter and raises PropertyChanged when a handler is
      // attached. 0.00m keeps two decimals, so it prints as "0.00" in the text formats.
      RAMPINFORMATION_EPT = 0.00m; // 0.00 
      RAMPINFORMATION_EPN = 0.00m; // 0.00 
      RAMPINFORMATION_PVG = 0.00m; // 0.00 
      RAMPINFORMATION_PVR = 0.00m; // 0.00 
      RAMPINFORMATION_MSGL = 0.00m; // 0.00 
      RAMPINFORMATION_MSG = ""; // 0
      ID = 0; // 0
      
    }

    /// <summary>
    /// This function gets a copy of the properties of the class.
    /// </summary>
    public void SetValues(CRAMPINFORMATION rampinformation)
    {
      // Copies through the setters, raising one event per field. The source's values were stored
      // through the same checks.
      RAMPINFORMATION_EPT = rampinformation.RAMPINFORMATION_EPT;
      RAMPINFORMATION_EPN = rampinformation.RAMPINFORMATION_EPN;
      RAMPINFORMATION_PVG = rampinformation.RAMPINFORMATION_PVG;
      RAMPINFORMATION_PVR = rampinformation.RAMPINFORMATION_PVR;
      RAMPINFORMATION_MSGL = rampinformation.RAMPINFORMATION_MSGL;
      RAMPINFORMATION_MSG = rampinformation.RAMPINFORMATION_MSG;
      ID = rampinformation.ID;
    }

    /// <summary>
    /// This function tests for equality between two CRAMPINFORMATION objects
    /// </summary>
    public override bool Equals(object other)
    {
      // Compares the backing fields directly. Decimal == ignores scale, so 1.0m and 1.00m count as
      // equal, and the message compares by character content.
      return ((other is CRAMPINFORMATION)
      && (_RAMPINFORMATION.RAMPINFORMATION_EPT == ((CRAMPINFORMATION)other)._RAMPINFORMATION.RAMPINFORMATION_EPT)
      && (_RAMPINFORMATION.RAMPINFORMATION_EPN == ((CRAMPINFORMATION)other)._RAMPINFORMATION.RAMPINFORMATION_EPN)
      && (_RAMPINFORMATION.RAMPINFORMATION_PVG == ((CRAMPINFORMATION)other)._RAMPINFORMATION.RAMPINFORMATION_PVG)
      && (_RAMPINFORMATION.RAMPINFORMATION_PVR == ((CRAMPINFORMATION)other)._RAMPINFORMATION.RAMPINFORMATION_PVR)
      && (_RAMPINFORMATION.RAMPINFORMATION_MSGL == ((CRAMPINFORMATION)other)._RAMPINFORMATION.RAMPINFORMATION_MSGL)
      && (_RAMPINFORMATION.RAMPINFORMATION_MSG == ((CRAMPINFORMATION)other)._RAMPINFORMATION.RAMPINFORMATION_MSG)
      && (_RAMPINFORMATION.ID == ((CRAMPINFORMATION)other)._RAMPINFORMATION.ID)
      );
    }

    /// <summary>
    /// hash function.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 31 + _RAMPINFORMATION.RAMPINFORMATION_EPT.GetHashCode();
        hash = hash * 31 + _RAMPINFORMATION.RAMPINFORMATION_EPN.GetHashCode();
        hash = hash * 31 + _RAMPINFORMATION.RAMPINFORMATION_PVG.GetHashCode();
        hash = hash * 31 + _RAMPINFORMATION.RAMPINFORMATION_PVR.GetHashCode();
        hash = hash * 31 + _RAMPINFORMATION.RAMPINFORMATION_MSGL.GetHashCode();
        hash = hash * 31 + (_RAMPINFORMATION.RAMPINFORMATION_MSG == null ? 0 : _RAMPINFORMATION.RAMPINFORMATION_MSG.GetHashCode());
        hash = hash * 31 + _RAMPINFORMATION.ID.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// This function tests the validity of the parameters in the class without checking range.
    /// </summary>
    public virtual bool IsValid()
    {
      if (IsValidRAMPINFORMATION_EPT(_RAMPINFORMATION.RAMPINFORMATION_EPT)) return true;
      if (IsValidRAMPINFORMATION_EPN(_RAMPINFORMATION.RAMPINFORMATION_EPN)) return true;
      if (IsValidRAMPINFORMATION_PVG(_RAMPINFORMATION.RAMPINFORMATION_PVG)) return true;
      if (IsValidRAMPINFORMATION_PVR(_RAMPINFORMATION.RAMPINFORMATION_PVR)) return true;
      if (IsValidRAMPINFORMATION_MSGL(_RAMPINFORMATION.RAMPINFORMATION_MSGL)) return true;
      if (IsValidRAMPINFORMATION_MSG(_RAMPINFORMATION.RAMPINFORMATION_MSG)) return true;
      if (IsValidID(_RAMPINFORMATION.ID)) return true;
      
        return false;
    }

    /// <summary>
    /// This function provides the conversion from the class/structure to the Payload class.<br/>
    /// PayloadType - 75.<br/>
    /// PayloadIndex - 3.
    /// </summary>
    /// <returns>
    /// Returns a bool indicating the success of the operation.
    /// </returns>
    /// <param name="payload">The reference to the payload must be sent.</param>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool retVal = true;
      C1Packet.InitPayload(out payload, 75, 3);
      
      
      try
      {
        // The buffer holds five 16-byte number slots (80 bytes), then the message block's
        // PayloadLength bytes, then the 4-byte ID. A 10-byte message block gives 80 + 10 + 4 = 94
        // bytes, with the ID at offset 90.
        C1Packet.SPayload RAMPINFORMATION_MSG_Array = C1Packet.CreateStringPayload(_RAMPINFORMATION.RAMPINFORMATION_MSG, 0);
        // +4 for the ID
        uint payloadLength = 80 + RAMPINFORMATION_MSG_Array.Header.PayloadLength + 4;
        uint byteCounter = 0;

        // A new byte array starts zero-filled, so each 16-byte slot holds its 4-byte float
        // followed by 12 zero bytes.
        payload.Payload = new byte[payloadLength];

        // BitConverter writes in the machine's byte order. SetPayloadData reads back with
        // BitConverter.ToSingle at the same offsets, so both methods must keep the same field
        // order and the same 16-byte stride.
        BitConverter.GetBytes((float)_RAMPINFORMATION.RAMPINFORMATION_EPT).CopyTo(payload.Payload, byteCounter);
        byteCounter += 16;
        
        BitConverter.GetBytes((float)_RAMPINFORMATION.RAMPINFORMATION_EPN).CopyTo(payload.Payload, byteCounter);
        byteCounter += 16;
        
        BitConverter.GetBytes((float)_RAMPINFORMATION.RAMPINFORMATION_PVG).CopyTo(payload.Payload, byteCounter);
        byteCounter += 16;
        
        BitConverter.GetBytes((float)_RAMPINFORMATION.RAMPINFORMATION_PVR).CopyTo(payload.Payload, byteCounter);
        byteCounter += 16;
        
        BitConverter.GetBytes((float)_RAMPINFORMATION.RAMPINFORMATION_MSGL).CopyTo(payload.Payload, byteCounter);
        byteCounter += 16;

        // The message block starts at offset 80, right after the five number slots.
        C1Packet.PayloadToByteArray(RAMPINFORMATION_MSG_Array).CopyTo(payload.Payload, byteCounter);
        byteCounter += RAMPINFORMATION_MSG_Array.Header.PayloadLength;

        // The ID follows the message block, so its offset shifts with the message length.
        BitConverter.GetBytes(_RAMPINFORMATION.ID).CopyTo(payload.Payload, byteCounter);
        
        byteCounter += 4;
        C1Packet.CalculatePayloadLength(ref payload);
      }  
      catch
      {
        // Any exception returns false, and the payload may be left partly filled.
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// This function processes the payload and sends parameters in the payload to their appropriate properties.<br/>
    /// PayloadType - 75.<br/>
    /// PayloadIndex - 0.
    /// </summary>
    /// <returns>
    /// Returns a bool indicating the success of the operation.
    /// </returns>
    /// <param name="payload">The payload must be sent.</param>
    /// <param name="isCopy">Whether the data will be copied or not.</param>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool retVal = true;

      // Only the payload type is checked here. The payload index is not.
      if (payload.Header.PayloadType == 75 )
      {
        try
        {
          // While this is false, the setters below raise no events. One combined "RAMPINFORMATION"
          // event is raised at the end instead.
          if (!sendNotifications) _SendNotification = false;
          uint byteCounter = 0;

          // Values go through the property setters. Out-of-range numbers are clamped, and off-step
          // numbers leave the previous value in place without an error.
          RAMPINFORMATION_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCounter);
          byteCounter += 16;

          RAMPINFORMATION_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCounter);
          byteCounter += 16;

          RAMPINFORMATION_PVG = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCounter);
          byteCounter += 16;

          RAMPINFORMATION_PVR = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCounter);
          byteCounter += 16;

          RAMPINFORMATION_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteCounter);
          byteCounter += 16;

          // ByteArrayToPayload moves byteCounter past the message block through ref, which puts
          // the ID read at the right offset.
          C1Packet.SPayload RAMPINFORMATION_MSG_Array = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCounter);
          // The message bytes are decoded as UTF-8.
          RAMPINFORMATION_MSG = System.Text.Encoding.UTF8.GetString(RAMPINFORMATION_MSG_Array.Payload);

          // With isCopy, this object keeps its own ID and takes only the ramp settings from the
          // packet.
          if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)byteCounter);
          
          byteCounter += 4;
          
          if (!sendNotifications)
          {
            _SendNotification = true;
            OnPropertyChanged("RAMPINFORMATION");
          }
          
        }  
        catch
        {
          _SendNotification = true;
          // A payload too short for one of the offsets makes BitConverter throw. Fields read
          // before that point keep their new values.
          retVal = false;
        }
      }
      else
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// This function returns the default Enhanced Parallel Ascii protocol configuration string for this class.<br/>
    /// </summary>
    /// <param name="configString">This is the pointer to where the configuration string will be appended.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Each line starts with "0,<ID>,". With ID 7 and the default EPT, the first line is
      // "0,7,0,0,0.00\r\n".
      string configBeginning = String.Format("{0},{1},",0,ID);

      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// This function returns the peripheral specific Enhanced Parallel Ascii protocol configuration string for this class.<br/>
    /// </summary>
    /// <param name="configBeginning">This the beginning of the configuration string. The parameter specific information will be appended to this.</param>
    /// <param name="configString">This is the pointer to where the configuration string will be appended.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one line per parameter. The third field matches that parameter's
      // *_ParameterNumber, and the ID gets no line of its own.
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, RAMPINFORMATION_EPT);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, RAMPINFORMATION_EPN);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, RAMPINFORMATION_PVG);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 3, RAMPINFORMATION_PVR);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 4, RAMPINFORMATION_MSGL);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, RAMPINFORMATION_MSG);
    }

    /// <summary>
    /// This function returns the Enhanced Parallel Ascii protocol configuration group string for this class.<br/>
    /// </summary>
    /// <param name="configString">This is the pointer to where the group configuration string will be appended.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString rather than appending to it, giving "0,7" for ID 7.
      configString = String.Format("{0},{1}",0,ID);
    }

    /// <summary>
    /// This function returns the Enhanced Parallel Ascii protocol macro string for the specified parameter in this class.<br/>
    /// </summary>
    /// <param name="prefix">This is the prefix of the macro.</param>
    /// <param name="subBlockNumber">This is the sub block number of the parameter.</param>
    /// <param name="parameterNumber">This is the parameter number of the parameter to return.</param>
    /// <param name="macrostring">This is the pointer to where the macro string will be appended.</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      
      // Only sub-block 0 with parameter numbers 0 to 5 sets macrostring. Any other pair leaves it
      // unchanged. The output is "prefix,value", for example "P,0.00".
      if (0 == subBlockNumber)
      {
        switch (parameterNumber)
        {
          case 0:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMPINFORMATION_EPT);
            break;
          case 1:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMPINFORMATION_EPN);
            break;
          case 2:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMPINFORMATION_PVG);
            break;
          case 3:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMPINFORMATION_PVR);
            break;
          case 4:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RAMPINFORMATION_MSGL);
            break;
          case 5:
            macrostring = String.Format("{0},{1}", prefix, RAMPINFORMATION_MSG);
            break;
        }
      }
    }

    /// <summary>
    /// This function returns the Enhanced Parallel Ascii protocol payload length for this class.<br/>
    /// </summary>
    /// <param name="payloadLength">This is the pointer to where the payload length will be appended.</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the maximum sizes: 2 + 4 + 10 + 10 + 4 + 0 + 0 = 30. The message and the ID add
      // nothing.
      uint length = RAMPINFORMATION_EPT_MaxParameterSize + RAMPINFORMATION_EPN_MaxParameterSize + RAMPINFORMATION_PVG_MaxParameterSize + RAMPINFORMATION_PVR_MaxParameterSize + RAMPINFORMATION_MSGL_MaxParameterSize + RAMPINFORMATION_MSG_MaxParameterSize + ID_MaxParameterSize;

      payloadLength = String.Format("{0}", length);
    }

    /// <summary>
    /// This function returns the Enhanced Parallel Ascii protocol command payload for this class.<br/>
    /// </summary>
    /// <param name="payload">This is the pointer to where the payload will be appended.</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Fields are written in parameter order with the same maximum sizes that
      // SetEPACommandPayload reads back, so the order and the sizes must match between the two
      // methods.
      payload += C1Packet.ConvertNumberToString(RAMPINFORMATION_EPT, RAMPINFORMATION_EPT_MaxParameterSize, RAMPINFORMATION_EPT.ToString().Length);
      payload += C1Packet.ConvertNumberToString(RAMPINFORMATION_EPN, RAMPINFORMATION_EPN_MaxParameterSize, RAMPINFORMATION_EPN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(RAMPINFORMATION_PVG, RAMPINFORMATION_PVG_MaxParameterSize, RAMPINFORMATION_PVG.ToString().Length);
      payload += C1Packet.ConvertNumberToString(RAMPINFORMATION_PVR, RAMPINFORMATION_PVR_MaxParameterSize, RAMPINFORMATION_PVR.ToString().Length);
      payload += C1Packet.ConvertNumberToString(RAMPINFORMATION_MSGL, RAMPINFORMATION_MSGL_MaxParameterSize, RAMPINFORMATION_MSGL.ToString().Length);
      // The message goes last without a length, because the reader takes everything that remains.
      payload += RAMPINFORMATION_MSG;
    }

    /// <summary>
    /// This function sets the properties the Enhanced Parallel Ascii protocol command payload for this class.<br/>
    /// </summary>
    /// <param name="payload">This is the pointer to where the payload is.</param>
    public virtual void SetEPACommandPayload(string payload)
    {
      // ConvertStringToNumber advances startOfArray through ref, so each read starts where the
      // previous field ended.
      int startOfArray = 0;

      RAMPINFORMATION_EPT = C1Packet.ConvertStringToNumber(payload, ref startOfArray, RAMPINFORMATION_EPT_MaxParameterSize);
      RAMPINFORMATION_EPN = C1Packet.ConvertStringToNumber(payload, ref startOfArray, RAMPINFORMATION_EPN_MaxParameterSize);
      RAMPINFORMATION_PVG = C1Packet.ConvertStringToNumber(payload, ref startOfArray, RAMPINFORMATION_PVG_MaxParameterSize);
      RAMPINFORMATION_PVR = C1Packet.ConvertStringToNumber(payload, ref startOfArray, RAMPINFORMATION_PVR_MaxParameterSize);
      RAMPINFORMATION_MSGL = C1Packet.ConvertStringToNumber(payload, ref startOfArray, RAMPINFORMATION_MSGL_MaxParameterSize);
      // Whatever follows the numbers is the message, with '\0' characters trimmed from both ends.
      RAMPINFORMATION_MSG = payload.Substring(startOfArray).Trim('\0');
    }

    #endregion

    #region Protected Functions

    /// <summary>
    /// This function checks to see if the provided value for RAMPINFORMATION_EPT parameter is valid,
    /// checking range with minimum increment
    /// </summary>
    /// <param name="rampinformation_ept">RAMPINFORMATION_EPT parameter.</param>
    /// <returns>true if value is valid, false otherwise</returns>
    protected bool IsValidRAMPINFORMATION_EPT(decimal rampinformation_ept)
    {
      bool retVal = true;
      // Values are scaled by 1000 and rounded to Int64 by Convert.ToInt64, which rounds half to
      // even. Anything finer than 0.001 is dropped before the checks: 1.0004 becomes 1000 and
      // passes, while 1.005 becomes 1005 and fails because 1005 % 10 is 5. The maximum is accepted
      // even if it is off the step.
      if ((Convert.ToInt64(rampinformation_ept * 1000) < Convert.ToInt64(RAMPINFORMATION_EPT_Min * 1000)) || (Convert.ToInt64(rampinformation_ept * 1000) > Convert.ToInt64(RAMPINFORMATION_EPT_Max * 1000)))
      {
        retVal = false;
      }
      else if (((Convert.ToInt64(rampinformation_ept * 1000) % Convert.ToInt64(RAMPINFORMATION_EPT_Increment * 1000)) != 0) && (rampinformation_ept != RAMPINFORMATION_EPT_Max))
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// This function checks to see if the provided value for RAMPINFORMATION_EPN parameter is valid,
    /// checking range with minimum increment
    /// </summary>
    /// <param name="rampinformation_epn">RAMPINFORMATION_EPN parameter.</param>
    /// <returns>true if value is valid, false otherwise</returns>
    protected bool IsValidRAMPINFORMATION_EPN(decimal rampinformation_epn)
    {
      bool retVal = true;
      // Same scaled range and 0.01 step test as IsValidRAMPINFORMATION_EPT, with this parameter's
      // limits.
      if ((Convert.ToInt64(rampinformation_epn * 1000) < Convert.ToInt64(RAMPINFORMATION_EPN_Min * 1000)) || (Convert.ToInt64(rampinformation_epn * 1000) > Convert.ToInt64(RAMPINFORMATION_EPN_Max * 1000)))
      {
        retVal = false;
      }
      else if (((Convert.ToInt64(rampinformation_epn * 1000) % Convert.ToInt64(RAMPINFORMATION_EPN_Increment * 1000)) != 0) && (rampinformation_epn != RAMPINFORMATION_EPN_Max))
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// This function checks to see if the provided value for RAMPINFORMATION_PVG parameter is valid,
    /// checking range with minimum increment
    /// </summary>
    /// <param name="rampinformation_pvg">RAMPINFORMATION_PVG parameter.</param>
    /// <returns>true if value is valid, false otherwise</returns>
    protected bool IsValidRAMPINFORMATION_PVG(decimal rampinformation_pvg)
    {
      bool retVal = true;
      // Same scaled test as IsValidRAMPINFORMATION_EPT. 9999999999.00 * 1000 still fits in Int64.
      if ((Convert.ToInt64(rampinformation_pvg * 1000) < Convert.ToInt64(RAMPINFORMATION_PVG_Min * 1000)) || (Convert.ToInt64(rampinformation_pvg * 1000) > Convert.ToInt64(RAMPINFORMATION_PVG_Max * 1000)))
      {
        retVal = false;
      }
      else if (((Convert.ToInt64(rampinformation_pvg * 1000) % Convert.ToInt64(RAMPINFORMATION_PVG_Increment * 1000)) != 0) && (rampinformation_pvg != RAMPINFORMATION_PVG_Max))
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// This function checks to see if the provided value for RAMPINFORMATION_PVR parameter is valid,
    /// checking range with minimum increment
    /// </summary>
    /// <param name="rampinformation_pvr">RAMPINFORMATION_PVR parameter.</param>
    /// <returns>true if value is valid, false otherwise</returns>
    protected bool IsValidRAMPINFORMATION_PVR(decimal rampinformation_pvr)
    {
      bool retVal = true;
      // Same scaled test as IsValidRAMPINFORMATION_EPT, with the same limits as
      // RAMPINFORMATION_PVG.
      if ((Convert.ToInt64(rampinformation_pvr * 1000) < Convert.ToInt64(RAMPINFORMATION_PVR_Min * 1000)) || (Convert.ToInt64(rampinformation_pvr * 1000) > Convert.ToInt64(RAMPINFORMATION_PVR_Max * 1000)))
      {
        retVal = false;
      }
      else if (((Convert.ToInt64(rampinformation_pvr * 1000) % Convert.ToInt64(RAMPINFORMATION_PVR_Increment * 1000)) != 0) && (rampinformation_pvr != RAMPINFORMATION_PVR_Max))
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// This function checks to see if the provided value for RAMPINFORMATION_MSGL parameter is valid,
    /// checking range with minimum increment
    /// </summary>
    /// <param name="rampinformation_msgl">RAMPINFORMATION_MSGL parameter.</param>
    /// <returns>true if value is valid, false otherwise</returns>
    protected bool IsValidRAMPINFORMATION_MSGL(decimal rampinformation_msgl)
    {
      bool retVal = true;
      // Same scaled test as IsValidRAMPINFORMATION_EPT, with the same limits as
      // RAMPINFORMATION_EPN.
      if ((Convert.ToInt64(rampinformation_msgl * 1000) < Convert.ToInt64(RAMPINFORMATION_MSGL_Min * 1000)) || (Convert.ToInt64(rampinformation_msgl * 1000) > Convert.ToInt64(RAMPINFORMATION_MSGL_Max * 1000)))
      {
        retVal = false;
      }
      else if (((Convert.ToInt64(rampinformation_msgl * 1000) % Convert.ToInt64(RAMPINFORMATION_MSGL_Increment * 1000)) != 0) && (rampinformation_msgl != RAMPINFORMATION_MSGL_Max))
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// This function checks to see if the provided value for RAMPINFORMATION_MSG parameter is valid,
    /// checking range with minimum increment
    /// </summary>
    /// <param name="rampinformation_msg">RAMPINFORMATION_MSG parameter.</param>
    /// <returns>true if value is valid, false otherwise</returns>
    protected bool IsValidRAMPINFORMATION_MSG(string rampinformation_msg)
    {
      bool retVal = true;
      // Length counts UTF-16 characters, not encoded bytes, so the UTF-8 form sent in packets can
      // be longer than 8192 bytes.
      if (rampinformation_msg == null || rampinformation_msg.Length < RAMPINFORMATION_MSG_Min || rampinformation_msg.Length > RAMPINFORMATION_MSG_Max)
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// This function checks to see if the provided value for ID parameter is valid,
    /// checking range with minimum increment
    /// </summary>
    /// <param name="ID">ID parameter.</param>
    /// <returns>true if value is valid, false otherwise</returns>
    protected bool IsValidID(UInt32 id)
    {
      bool retVal = true;
      if ((id < ID_Min) || (id > ID_Max))
      {
        retVal = false;
      }
      else if (((id % ID_Increment) != 0) && (id != ID_Max))
      {
        retVal = false;
      }
      return retVal;
    }

    #endregion

    #region Downloaded Client Code
    
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct
      SRAMPINFORMATION
    {
      public decimal RAMPINFORMATION_EPT;
      public decimal RAMPINFORMATION_EPN;
      public decimal RAMPINFORMATION_PVG;
      public decimal RAMPINFORMATION_PVR;
      public decimal RAMPINFORMATION_MSGL;
      public string RAMPINFORMATION_MSG;
      public UInt32 ID;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null)
      {
        // Events are skipped while _SendNotification is false. SetPayloadData uses this to send
        // one batched event.
        if (_SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// All properties read and write this one struct, and Equals reads its fields directly.
    /// </summary>
    private SRAMPINFORMATION _RAMPINFORMATION = new SRAMPINFORMATION();
    private bool _SendNotification = true;
  #endregion
  }
}
