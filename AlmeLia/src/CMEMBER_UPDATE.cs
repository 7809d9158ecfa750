/*
 * Holds one member-update record as a bindable object and converts it to and from three forms:
 * properties, a binary packet payload, and comma-separated EPA text. The numeric setters clamp
 * their input and every setter runs a matching IsValid… check before writing into the one private
 * struct and raising PropertyChanged. The constructors, SetValues, SetPayloadData and
 * SetEPACommandPayload all load through those setters, so they share the same bounds. Each Get/Set
 * pair of conversions must walk the fields in the same order with the same widths. The
 * _SendNotification flag, shared by SetPayloadData and OnPropertyChanged, lets a bulk load raise
 * one summary event instead of one per field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
  public class CMEMBER_UPDATE : System.ComponentModel.INotifyPropertyChanged
  {
    #region CMEMBER_UPDATE internal data

    /// <summary>
    /// Value-type container for all instance state. The layout attributes only affect interop
    /// marshaling. The payload methods below do not marshal this struct; they write and read each
    /// field by hand in their own order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SMEMBER_UPDATE
    {
      public decimal MEMBER_UPDATE_NML;
      public string MEMBER_UPDATE_NM;
      public decimal MEMBER_UPDATE_O1;
      public decimal MEMBER_UPDATE_EPT;
      public decimal MEMBER_UPDATE_EPNI;
      public decimal MEMBER_UPDATE_EPNF;
      public decimal MEMBER_UPDATE_MSGL;
      public string MEMBER_UPDATE_MSG;
      /// <summary>
      /// ID is carried in the binary payload and in the EPA config prefix, but GetEPACommandPayload
      /// and SetEPACommandPayload skip it, and so does GetEPAConfigString's per-parameter lines.
      /// </summary>
      public UInt32 ID;
      public string Label;
    }

    /// <summary>
    /// Setters assign into this field's members in place. That works because it is a field and not
    /// a property; reading the struct through a property would only change a temporary copy.
    /// </summary>
    private SMEMBER_UPDATE _MEMBER_UPDATE;

    #region Member Update Properties

    /// <summary>
    /// The numeric setter pipeline is clamp to [Min, Max], then validate the step, then store and
    /// notify. Example: 12000 clamps to 9999.000, which passes and is stored. 1.234 is in range,
    /// but 1234 is not a multiple of 10, so it is dropped without any exception, the old value
    /// stays and no event fires.
    /// </summary>
    public decimal MEMBER_UPDATE_NML
    {
      get
      {
        return _MEMBER_UPDATE.MEMBER_UPDATE_NML;
      }
      set
      {
        decimal tempValue = value;

        // Clamping happens before validation, so an out-of-range number is stored as the nearest
        // bound rather than being rejected.
        if (tempValue > MEMBER_UPDATE_NML_Max)
        {
          tempValue = MEMBER_UPDATE_NML_Max;
        }
        if (tempValue < MEMBER_UPDATE_NML_Min)
        {
          tempValue = MEMBER_UPDATE_NML_Min;
        }

        // A false result leaves both the field and subscribers untouched. Callers that need to
        // know whether the value took must read the property back.
        if (IsValidMEMBER_UPDATE_NML(tempValue))
        {
          _MEMBER_UPDATE.MEMBER_UPDATE_NML = tempValue;
          // The event name matches the property name so that bindings on this property refresh. It
          // is suppressed while _SendNotification is false.
          OnPropertyChanged("MEMBER_UPDATE_NML");
        }
      }
    }

    /// <summary>
    /// The setter reads this bound for clamping, but IsValidMEMBER_UPDATE_NML uses its own literals
    /// (9999000 after scaling by 1000). Changing this bound alone leaves the validator's limit
    /// where it was.
    /// </summary>
    public static decimal MEMBER_UPDATE_NML_Max
    {
      get
      {
        return 9999.000M;
      }
    }
    public static decimal MEMBER_UPDATE_NML_Min
    {
      get
      {
        return -999.000M;
      }
    }
    public static decimal MEMBER_UPDATE_NML_Default
    {
      get
      {
        return 0.000M;
      }
    }
    /// <summary>
    /// One step of 0.010 becomes 10 after the validator multiplies by 1000, which is the divisor in
    /// its multiple-of-10 test.
    /// </summary>
    public static decimal MEMBER_UPDATE_NML_Increment
    {
      get
      {
        return 0.010M;
      }
    }
    public static Byte MEMBER_UPDATE_NML_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool MEMBER_UPDATE_NML_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 MEMBER_UPDATE_NML_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string MEMBER_UPDATE_NML_Description
    {
      get
      {
        return "Name Length";
      }
    }
    /// <summary>
    /// This number is the parameter index that GetEPAConfigString writes and that GetEPAMacroString
    /// switches on for this property (0 here).
    /// </summary>
    public static UInt32 MEMBER_UPDATE_NML_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// This width is added into GetEPAPayloadLength and passed as the field width to the C1Packet
    /// number conversions in the EPA command payload methods.
    /// </summary>
    public static UInt32 MEMBER_UPDATE_NML_MaxParameterSize
    {
      get
      {
        return 4; // Static
      }
    }
    public static UInt32 MEMBER_UPDATE_NML_PropertyID
    {
      get
      {
        return 1521;
      }
    }

    /// <summary>
    /// String setters do no clamping. A null value fails IsValidMEMBER_UPDATE_NM and is ignored,
    /// and so is a string longer than 8192 characters. An empty string is accepted.
    /// </summary>
    public string MEMBER_UPDATE_NM
    {
      get
      {
        return _MEMBER_UPDATE.MEMBER_UPDATE_NM;
      }
      set
      {
        string tempValue = value;

        if (IsValidMEMBER_UPDATE_NM(tempValue))
        {
          _MEMBER_UPDATE.MEMBER_UPDATE_NM = tempValue;
          OnPropertyChanged("MEMBER_UPDATE_NM");
        }
      }
    }

    /// <summary>
    /// Describes the length limit rather than a value. It equals the literal 8192 checked in
    /// IsValidMEMBER_UPDATE_NM, which does not read this property.
    /// </summary>
    public static UInt32 MEMBER_UPDATE_NM_Max
    {
      get
      {
        return 8192;
      }
    }
    public static UInt32 MEMBER_UPDATE_NM_Min
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 MEMBER_UPDATE_NM_Default
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 MEMBER_UPDATE_NM_Increment
    {
      get
      {
        return 1;
      }
    }
    public static Byte MEMBER_UPDATE_NM_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool MEMBER_UPDATE_NM_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 MEMBER_UPDATE_NM_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string MEMBER_UPDATE_NM_Description
    {
      get
      {
        return "Name";
      }
    }
    public static UInt32 MEMBER_UPDATE_NM_ParameterNumber
    {
      get
      {
        return 1;
      }
    }
    public static UInt32 MEMBER_UPDATE_NM_MaxParameterSize
    {
      get
      {
        return 0; // Dynamic
      }
    }
    public static UInt32 MEMBER_UPDATE_NM_PropertyID
    {
      get
      {
        return 1522;
      }
    }

    /// <summary>
    /// Same clamp-then-validate pipeline as MEMBER_UPDATE_NML, but with a narrower range of -9.000
    /// to 99.000. Example: 1.25 gives 1250, a multiple of 10, so it is stored. 1.255 gives 1255 and
    /// is ignored.
    /// </summary>
    public decimal MEMBER_UPDATE_O1
    {
      get
      {
        return _MEMBER_UPDATE.MEMBER_UPDATE_O1;
      }
      set
      {
        decimal tempValue = value;

        if (tempValue > MEMBER_UPDATE_O1_Max)
        {
          tempValue = MEMBER_UPDATE_O1_Max;
        }
        if (tempValue < MEMBER_UPDATE_O1_Min)
        {
          tempValue = MEMBER_UPDATE_O1_Min;
        }

        if (IsValidMEMBER_UPDATE_O1(tempValue))
        {
          _MEMBER_UPDATE.MEMBER_UPDATE_O1 = tempValue;
          OnPropertyChanged("MEMBER_UPDATE_O1");
        }
      }
    }

    public static decimal MEMBER_UPDATE_O1_Max
    {
      get
      {
        // 99000 * 0.001M evaluates to 99.000. The validator compares the scaled value against
        // 99000 directly.
        return 99000 * 0.001M;
      }
    }
    public static decimal MEMBER_UPDATE_O1_Min
    {
      get
      {
        return -9000 * 0.001M;
      }
    }
    public static decimal MEMBER_UPDATE_O1_Default
    {
      get
      {
        return 0.000M;
      }
    }
    public static decimal MEMBER_UPDATE_O1_Increment
    {
      get
      {
        return 10 * 0.001M;
      }
    }
    public static Byte MEMBER_UPDATE_O1_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool MEMBER_UPDATE_O1_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 MEMBER_UPDATE_O1_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string MEMBER_UPDATE_O1_Description
    {
      get
      {
        return "Option One";
      }
    }
    public static UInt32 MEMBER_UPDATE_O1_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    public static UInt32 MEMBER_UPDATE_O1_MaxParameterSize
    {
      get
      {
        return 2; // Static
      }
    }
    public static UInt32 MEMBER_UPDATE_O1_PropertyID
    {
      get
      {
        return 1523;
      }
    }

    /// <summary>
    /// Uses the same bounds, step and validation rule as MEMBER_UPDATE_O1. A value of 120 is
    /// clamped to 99.000 and stored.
    /// </summary>
    public decimal MEMBER_UPDATE_EPT
    {
      get
      {
        return _MEMBER_UPDATE.MEMBER_UPDATE_EPT;
      }
      set
      {
        decimal tempValue = value;

        if (tempValue > MEMBER_UPDATE_EPT_Max)
        {
          tempValue = MEMBER_UPDATE_EPT_Max;
        }
        if (tempValue < MEMBER_UPDATE_EPT_Min)
        {
          tempValue = MEMBER_UPDATE_EPT_Min;
        }

        if (IsValidMEMBER_UPDATE_EPT(tempValue))
        {
          _MEMBER_UPDATE.MEMBER_UPDATE_EPT = tempValue;
          OnPropertyChanged("MEMBER_UPDATE_EPT");
        }
      }
    }

    public static decimal MEMBER_UPDATE_EPT_Max
    {
      get
      {
        return 99000 * 0.001M;
      }
    }
    public static decimal MEMBER_UPDATE_EPT_Min
    {
      get
      {
        return -9000 * 0.001M;
      }
    }
    public static decimal MEMBER_UPDATE_EPT_Default
    {
      get
      {
        return 0.000M;
      }
    }
    public static decimal MEMBER_UPDATE_EPT_Increment
    {
      get
      {
        return 10 * 0.001M;
      }
    }
    public static Byte MEMBER_UPDATE_EPT_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool MEMBER_UPDATE_EPT_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 MEMBER_UPDATE_EPT_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string MEMBER_UPDATE_EPT_Description
    {
      get
      {
        return "Endpoint Type";
      }
    }
    public static UInt32 MEMBER_UPDATE_EPT_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    public static UInt32 MEMBER_UPDATE_EPT_MaxParameterSize
    {
      get
      {
        return 2; // Static
      }
    }
    public static UInt32 MEMBER_UPDATE_EPT_PropertyID
    {
      get
      {
        return 1524;
      }
    }

    /// <summary>
    /// Uses the same bounds and 0.01 step rule as MEMBER_UPDATE_NML, checked by
    /// IsValidMEMBER_UPDATE_EPNI.
    /// </summary>
    public decimal MEMBER_UPDATE_EPNI
    {
      get
      {
        return _MEMBER_UPDATE.MEMBER_UPDATE_EPNI;
      }
      set
      {
        decimal tempValue = value;

        if (tempValue > MEMBER_UPDATE_EPNI_Max)
        {
          tempValue = MEMBER_UPDATE_EPNI_Max;
        }
        if (tempValue < MEMBER_UPDATE_EPNI_Min)
        {
          tempValue = MEMBER_UPDATE_EPNI_Min;
        }

        if (IsValidMEMBER_UPDATE_EPNI(tempValue))
        {
          _MEMBER_UPDATE.MEMBER_UPDATE_EPNI = tempValue;
          OnPropertyChanged("MEMBER_UPDATE_EPNI");
        }
      }
    }

    public static decimal MEMBER_UPDATE_EPNI_Max
    {
      get
      {
        return 9999.000M;
      }
    }
    public static decimal MEMBER_UPDATE_EPNI_Min
    {
      get
      {
        return -999.000M;
      }
    }
    public static decimal MEMBER_UPDATE_EPNI_Default
    {
      get
      {
        return 0.000M;
      }
    }
    public static decimal MEMBER_UPDATE_EPNI_Increment
    {
      get
      {
        return 0.010M;
      }
    }
    public static Byte MEMBER_UPDATE_EPNI_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool MEMBER_UPDATE_EPNI_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 MEMBER_UPDATE_EPNI_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string MEMBER_UPDATE_EPNI_Description
    {
      get
      {
        return "Endpoint Number Initial";
      }
    }
    public static UInt32 MEMBER_UPDATE_EPNI_ParameterNumber
    {
      get
      {
        return 4;
      }
    }
    public static UInt32 MEMBER_UPDATE_EPNI_MaxParameterSize
    {
      get
      {
        return 4; // Static
      }
    }
    public static UInt32 MEMBER_UPDATE_EPNI_PropertyID
    {
      get
      {
        return 1525;
      }
    }

    /// <summary>
    /// Uses the same bounds and 0.01 step rule as MEMBER_UPDATE_NML, checked by
    /// IsValidMEMBER_UPDATE_EPNF.
    /// </summary>
    public decimal MEMBER_UPDATE_EPNF
    {
      get
      {
        return _MEMBER_UPDATE.MEMBER_UPDATE_EPNF;
      }
      set
      {
        decimal tempValue = value;

        if (tempValue > MEMBER_UPDATE_EPNF_Max)
        {
          tempValue = MEMBER_UPDATE_EPNF_Max;
        }
        if (tempValue < MEMBER_UPDATE_EPNF_Min)
        {
          tempValue = MEMBER_UPDATE_EPNF_Min;
        }

        if (IsValidMEMBER_UPDATE_EPNF(tempValue))
        {
          _MEMBER_UPDATE.MEMBER_UPDATE_EPNF = tempValue;
          OnPropertyChanged("MEMBER_UPDATE_EPNF");
        }
      }
    }

    public static decimal MEMBER_UPDATE_EPNF_Max
    {
      get
      {
        return 9999.000M;
      }
    }
    public static decimal MEMBER_UPDATE_EPNF_Min
    {
      get
      {
        return -999.000M;
      }
    }
    public static decimal MEMBER_UPDATE_EPNF_Default
    {
      get
      {
        return 0.000M;
      }
    }
    public static decimal MEMBER_UPDATE_EPNF_Increment
    {
      get
      {
        return 0.010M;
      }
    }
    public static Byte MEMBER_UPDATE_EPNF_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool MEMBER_UPDATE_EPNF_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 MEMBER_UPDATE_EPNF_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string MEMBER_UPDATE_EPNF_Description
    {
      get
      {
        return "Endpoint Number Final";
      }
    }
    public static UInt32 MEMBER_UPDATE_EPNF_ParameterNumber
    {
      get
      {
        return 5;
      }
    }
    public static UInt32 MEMBER_UPDATE_EPNF_MaxParameterSize
    {
      get
      {
        return 4; // Static
      }
    }
    public static UInt32 MEMBER_UPDATE_EPNF_PropertyID
    {
      get
      {
        return 1526;
      }
    }

    /// <summary>
    /// Besides its own value, SetEPACommandPayload uses this number as the character count of
    /// MEMBER_UPDATE_MSG. When that payload is parsed, the value stored here decides how much text
    /// is taken as the message.
    /// </summary>
    public decimal MEMBER_UPDATE_MSGL
    {
      get
      {
        return _MEMBER_UPDATE.MEMBER_UPDATE_MSGL;
      }
      set
      {
        decimal tempValue = value;

        if (tempValue > MEMBER_UPDATE_MSGL_Max)
        {
          tempValue = MEMBER_UPDATE_MSGL_Max;
        }
        if (tempValue < MEMBER_UPDATE_MSGL_Min)
        {
          tempValue = MEMBER_UPDATE_MSGL_Min;
        }

        if (IsValidMEMBER_UPDATE_MSGL(tempValue))
        {
          _MEMBER_UPDATE.MEMBER_UPDATE_MSGL = tempValue;
          OnPropertyChanged("MEMBER_UPDATE_MSGL");
        }
      }
    }

    public static decimal MEMBER_UPDATE_MSGL_Max
    {
      get
      {
        return 9999.000M;
      }
    }
    public static decimal MEMBER_UPDATE_MSGL_Min
    {
      get
      {
        return -999.000M;
      }
    }
    public static decimal MEMBER_UPDATE_MSGL_Default
    {
      get
      {
        return 0.000M;
      }
    }
    public static decimal MEMBER_UPDATE_MSGL_Increment
    {
      get
      {
        return 0.010M;
      }
    }
    public static Byte MEMBER_UPDATE_MSGL_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool MEMBER_UPDATE_MSGL_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 MEMBER_UPDATE_MSGL_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string MEMBER_UPDATE_MSGL_Description
    {
      get
      {
        return "Message Length";
      }
    }
    public static UInt32 MEMBER_UPDATE_MSGL_ParameterNumber
    {
      get
      {
        return 6;
      }
    }
    public static UInt32 MEMBER_UPDATE_MSGL_MaxParameterSize
    {
      get
      {
        return 4; // Static
      }
    }
    public static UInt32 MEMBER_UPDATE_MSGL_PropertyID
    {
      get
      {
        return 1527;
      }
    }

    /// <summary>
    /// Follows the same string rule as MEMBER_UPDATE_NM: null or more than 8192 characters is
    /// ignored. In the EPA command payload its length is taken from MEMBER_UPDATE_MSGL.
    /// </summary>
    public string MEMBER_UPDATE_MSG
    {
      get
      {
        return _MEMBER_UPDATE.MEMBER_UPDATE_MSG;
      }
      set
      {
        string tempValue = value;

        if (IsValidMEMBER_UPDATE_MSG(tempValue))
        {
          _MEMBER_UPDATE.MEMBER_UPDATE_MSG = tempValue;
          OnPropertyChanged("MEMBER_UPDATE_MSG");
        }
      }
    }

    public static UInt32 MEMBER_UPDATE_MSG_Max
    {
      get
      {
        return 8192;
      }
    }
    public static UInt32 MEMBER_UPDATE_MSG_Min
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 MEMBER_UPDATE_MSG_Default
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 MEMBER_UPDATE_MSG_Increment
    {
      get
      {
        return 1;
      }
    }
    public static Byte MEMBER_UPDATE_MSG_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool MEMBER_UPDATE_MSG_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 MEMBER_UPDATE_MSG_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string MEMBER_UPDATE_MSG_Description
    {
      get
      {
        return "Message";
      }
    }
    public static UInt32 MEMBER_UPDATE_MSG_ParameterNumber
    {
      get
      {
        return 7;
      }
    }
    public static UInt32 MEMBER_UPDATE_MSG_MaxParameterSize
    {
      get
      {
        return 0; // Dynamic
      }
    }
    public static UInt32 MEMBER_UPDATE_MSG_PropertyID
    {
      get
      {
        return 1528;
      }
    }

    /// <summary>
    /// Values above ID_Max are clamped down to ID_Max. Because the setter clamps first, IsValidID
    /// passes for every value it receives here.
    /// </summary>
    public UInt32 ID
    {
      get
      {
        return _MEMBER_UPDATE.ID;
      }
      set
      {
        UInt32 tempValue = value;

        if (tempValue > ID_Max)
        {
          tempValue = ID_Max;
        }
        if (tempValue < ID_Min)
        {
          tempValue = ID_Min;
        }

        if (IsValidID(tempValue))
        {
          _MEMBER_UPDATE.ID = tempValue;
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// Upper bound for ID, read by both the setter's clamp and IsValidID.
    /// </summary>
    public static UInt32 ID_Max
    {
      get
      {
        return 0xFFFFFF00;
      }
    }
    public static UInt32 ID_Min
    {
      get
      {
        return 0x00000000;
      }
    }
    public static UInt32 ID_Default
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 ID_Increment
    {
      get
      {
        return 1;
      }
    }
    public static Byte ID_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool ID_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 ID_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string ID_Description
    {
      get
      {
        return "";
      }
    }
    public static UInt32 ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 ID_PropertyID
    {
      get
      {
        return 1582;
      }
    }

    /// <summary>
    /// Same string rule as the other text properties, but the limit is 255 characters
    /// (IsValidLabel). Label travels only in the binary payload, after ID.
    /// </summary>
    public string Label
    {
      get
      {
        return _MEMBER_UPDATE.Label;
      }
      set
      {
        string tempValue = value;

        if (IsValidLabel(tempValue))
        {
          _MEMBER_UPDATE.Label = tempValue;
          OnPropertyChanged("Label");
        }
      }
    }

    public static UInt32 Label_Max
    {
      get
      {
        return 255;
      }
    }
    public static UInt32 Label_Min
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 Label_Default
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 Label_Increment
    {
      get
      {
        return 1;
      }
    }
    public static Byte Label_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool Label_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static UInt32 Label_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string Label_Description
    {
      get
      {
        return "";
      }
    }
    public static UInt32 Label_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 Label_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 Label_PropertyID
    {
      get
      {
        return 0x00010002;
      }
    }

    #endregion Member Update Properties

    #endregion CMEMBER_UPDATE internal data

    /// <summary>
    /// Shared gate read by OnPropertyChanged. SetPayloadData turns it off for a silent bulk load
    /// and must turn it back on on every exit path, or this instance stops notifying.
    /// </summary>
    private bool _SendNotification = true;

    /// <summary>
    /// Strings are set to empty directly on the struct before SetDefaultValues runs, so they are
    /// never null even if a setter rejects a value. SetDefaultValues then sets every field through
    /// the setters; no handlers can be attached yet, so no events reach anyone.
    /// </summary>
    public CMEMBER_UPDATE()
    {
      _MEMBER_UPDATE.MEMBER_UPDATE_NM = string.Empty;
      _MEMBER_UPDATE.MEMBER_UPDATE_MSG = string.Empty;
      _MEMBER_UPDATE.Label = string.Empty;

      // SetDefaultValues is virtual, so a derived override runs here, before the derived class's
      // own constructor body.
      SetDefaultValues();
    }

    /// <summary>
    /// Builds defaults via this() and then copies every field through the setters, so the copy is
    /// re-clamped and re-validated. A null argument throws NullReferenceException on the first
    /// property read.
    /// </summary>
    public CMEMBER_UPDATE(CMEMBER_UPDATE member_update) : this()
    {
      SetValues(member_update);
    }

    ~CMEMBER_UPDATE()
    {
    }

    /// <summary>
    /// Resets each property through its setter, raising one PropertyChanged per field when handlers
    /// are attached. The values match the …_Default constants: zero for numbers and empty for
    /// strings.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      MEMBER_UPDATE_NML = 0.000M;
      MEMBER_UPDATE_NM = "";
      MEMBER_UPDATE_O1 = 0.000M;
      MEMBER_UPDATE_EPT = 0.000M;
      MEMBER_UPDATE_EPNI = 0.000M;
      MEMBER_UPDATE_EPNF = 0.000M;
      MEMBER_UPDATE_MSGL = 0.000M;
      MEMBER_UPDATE_MSG = "";
      ID = 0;
      Label = "";
    }

    /// <summary>
    /// Copies field by field in declaration order through the setters, including ID and Label. Each
    /// assignment raises its own notification, and a source value the setter would reject leaves
    /// this instance's previous value in place.
    /// </summary>
    public void SetValues(CMEMBER_UPDATE member_update)
    {
      MEMBER_UPDATE_NML = member_update.MEMBER_UPDATE_NML;
      MEMBER_UPDATE_NM = member_update.MEMBER_UPDATE_NM;
      MEMBER_UPDATE_O1 = member_update.MEMBER_UPDATE_O1;
      MEMBER_UPDATE_EPT = member_update.MEMBER_UPDATE_EPT;
      MEMBER_UPDATE_EPNI = member_update.MEMBER_UPDATE_EPNI;
      MEMBER_UPDATE_EPNF = member_update.MEMBER_UPDATE_EPNF;
      MEMBER_UPDATE_MSGL = member_update.MEMBER_UPDATE_MSGL;
      MEMBER_UPDATE_MSG = member_update.MEMBER_UPDATE_MSG;
      ID = member_update.ID;
      Label = member_update.Label;
    }

    /// <summary>
    /// Compares the backing struct fields directly, so no setter logic runs. Strings are compared
    /// by value with string ==. Any non-CMEMBER_UPDATE argument, including null, gives false.
    /// </summary>
    public override bool Equals(object other)
    {
      return (other is CMEMBER_UPDATE) &&
             (_MEMBER_UPDATE.MEMBER_UPDATE_NML == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_NML) &&
             (_MEMBER_UPDATE.MEMBER_UPDATE_NM == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_NM) &&
             (_MEMBER_UPDATE.MEMBER_UPDATE_O1 == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_O1) &&
             (_MEMBER_UPDATE.MEMBER_UPDATE_EPT == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPT) &&
             (_MEMBER_UPDATE.MEMBER_UPDATE_EPNI == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPNI) &&
             (_MEMBER_UPDATE.MEMBER_UPDATE_EPNF == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPNF) &&
             (_MEMBER_UPDATE.MEMBER_UPDATE_MSGL == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_MSGL) &&
             (_MEMBER_UPDATE.MEMBER_UPDATE_MSG == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_MSG) &&
             (_MEMBER_UPDATE.ID == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.ID) &&
             (_MEMBER_UPDATE.Label == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.Label);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// The checks are joined with ||, so this returns true as soon as any one field passes and
    /// skips the rest. For example, a valid MEMBER_UPDATE_NML makes it return true without looking
    /// at the other nine fields.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidMEMBER_UPDATE_NML(_MEMBER_UPDATE.MEMBER_UPDATE_NML) ||
             IsValidMEMBER_UPDATE_NM(_MEMBER_UPDATE.MEMBER_UPDATE_NM) ||
             IsValidMEMBER_UPDATE_O1(_MEMBER_UPDATE.MEMBER_UPDATE_O1) ||
             IsValidMEMBER_UPDATE_EPT(_MEMBER_UPDATE.MEMBER_UPDATE_EPT) ||
             IsValidMEMBER_UPDATE_EPNI(_MEMBER_UPDATE.MEMBER_UPDATE_EPNI) ||
             IsValidMEMBER_UPDATE_EPNF(_MEMBER_UPDATE.MEMBER_UPDATE_EPNF) ||
             IsValidMEMBER_UPDATE_MSGL(_MEMBER_UPDATE.MEMBER_UPDATE_MSGL) ||
             IsValidMEMBER_UPDATE_MSG(_MEMBER_UPDATE.MEMBER_UPDATE_MSG) ||
             IsValidID(_MEMBER_UPDATE.ID) ||
             IsValidLabel(_MEMBER_UPDATE.Label);
    }

    #region Payload

    /// <summary>
    /// Serializes all ten fields into one binary payload whose layout SetPayloadData reads back.
    /// The order is NML, NM, O1, EPT, EPNI, EPNF, MSGL, MSG, ID, Label. Any exception is swallowed
    /// and reported as false, possibly with a partly filled payload.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool result = true;

      // The type number passed here is the one SetPayloadData requires before it will parse.
      C1Packet.InitPayload(out payload, 1716, 2);
      try
      {
        // Each string is wrapped as a nested payload first, so its length is known before the
        // outer buffer is sized.
        C1Packet.SPayload tempMEMBER_UPDATE_NM = C1Packet.CreateStringPayload(_MEMBER_UPDATE.MEMBER_UPDATE_NM, 0);
        C1Packet.SPayload tempMEMBER_UPDATE_MSG = C1Packet.CreateStringPayload(_MEMBER_UPDATE.MEMBER_UPDATE_MSG, 0);
        C1Packet.SPayload tempLabel = C1Packet.CreateStringPayload(_MEMBER_UPDATE.Label, 0);

        UInt32 offset = 0;
        // Six numeric slots of 16 bytes plus 4 bytes for ID gives a fixed 100 bytes; the three
        // nested string payloads add their lengths. Example: nested lengths of 10, 20 and 8 give
        // 138 bytes.
        UInt32 fieldsSize = 16 +
                            tempMEMBER_UPDATE_NM.Header.PayloadLength +
                            16 +
                            16 +
                            16 +
                            16 +
                            16 +
                            tempMEMBER_UPDATE_MSG.Header.PayloadLength +
                            4 +
                            tempLabel.Header.PayloadLength;
        // A new byte array starts zeroed. BitConverter writes only 4 bytes for each float, so the
        // other 12 bytes of each 16-byte slot stay zero.
        payload.Payload = new Byte[fieldsSize];

        // The decimal is narrowed to a 4-byte float, so the exact decimal value is not kept in the
        // payload. The offset still advances by the full 16-byte slot, matching the reader's index
        // steps.
        BitConverter.GetBytes((float) MEMBER_UPDATE_NML).CopyTo(payload.Payload, offset);
        offset += 16;
        C1Packet.PayloadToByteArray(tempMEMBER_UPDATE_NM).CopyTo(payload.Payload, offset);
        offset += tempMEMBER_UPDATE_NM.Header.PayloadLength;
        BitConverter.GetBytes((float) MEMBER_UPDATE_O1).CopyTo(payload.Payload, offset);
        offset += 16;
        BitConverter.GetBytes((float) MEMBER_UPDATE_EPT).CopyTo(payload.Payload, offset);
        offset += 16;
        BitConverter.GetBytes((float) MEMBER_UPDATE_EPNI).CopyTo(payload.Payload, offset);
        offset += 16;
        BitConverter.GetBytes((float) MEMBER_UPDATE_EPNF).CopyTo(payload.Payload, offset);
        offset += 16;
        BitConverter.GetBytes((float) MEMBER_UPDATE_MSGL).CopyTo(payload.Payload, offset);
        offset += 16;
        C1Packet.PayloadToByteArray(tempMEMBER_UPDATE_MSG).CopyTo(payload.Payload, offset);
        offset += tempMEMBER_UPDATE_MSG.Header.PayloadLength;
        // ID is written as its 4 raw bytes in platform byte order, matching BitConverter.ToUInt32
        // in SetPayloadData.
        BitConverter.GetBytes(ID).CopyTo(payload.Payload, offset);
        offset += 4;
        C1Packet.PayloadToByteArray(tempLabel).CopyTo(payload.Payload, offset);
        offset += tempLabel.Header.PayloadLength;

        // Runs only after every field has been copied in, so the length is computed over the
        // completed buffer.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // Any failure while building the payload, from the C1Packet helpers or from a copy past
        // the buffer, ends up here.
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Parses a payload built by GetPayloadData and assigns the fields through the setters in the
    /// same order, so each incoming value is clamped and validated. isCopy keeps this instance's
    /// ID. sendNotifications false replaces the per-field events with one "MEMBER_UPDATE" event at
    /// the end.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool result = true;

      // A payload of any other type is refused before any field changes.
      if (payload.Header.PayloadType == 1716)
      {
        try
        {
          // Turning off the shared flag before the first setter call keeps the field assignments
          // from raising individual events.
          if (!sendNotifications)
          {
            _SendNotification = false;
          }

          UInt32 index = 0;
          // The float is widened back to decimal, which keeps at most 7 significant digits; a sent
          // 12.34 reads back as 12.34. The value then passes through the setter, so an off-step
          // value such as 1.234 is ignored and the previous value stays.
          MEMBER_UPDATE_NML = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
          index += 16;
          // index is passed by ref, and the reads that follow use whatever position the helper
          // leaves it at. The nested string's length therefore decides where O1 is read from.
          C1Packet.SPayload tempMEMBER_UPDATE_NM = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          // The string bytes are decoded as UTF-8 and then go through the setter, so text over
          // 8192 characters is ignored.
          MEMBER_UPDATE_NM = System.Text.Encoding.UTF8.GetString(tempMEMBER_UPDATE_NM.Payload);
          MEMBER_UPDATE_O1 = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
          index += 16;
          MEMBER_UPDATE_EPT = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
          index += 16;
          MEMBER_UPDATE_EPNI = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
          index += 16;
          MEMBER_UPDATE_EPNF = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
          index += 16;
          MEMBER_UPDATE_MSGL = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
          index += 16;
          C1Packet.SPayload tempMEMBER_UPDATE_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          MEMBER_UPDATE_MSG = System.Text.Encoding.UTF8.GetString(tempMEMBER_UPDATE_MSG.Payload);
          // When copying, the incoming ID is skipped so this instance keeps its own identity.
          if (!isCopy)
          {
            ID = BitConverter.ToUInt32(payload.Payload, (int) index);
          }
          // index still moves past the 4 ID bytes so that Label is read from the right position.
          index += 4;
          C1Packet.SPayload tempLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          Label = System.Text.Encoding.UTF8.GetString(tempLabel.Payload);

          // The flag is restored before the summary event is raised; otherwise OnPropertyChanged
          // would suppress that event too.
          if (!sendNotifications)
          {
            _SendNotification = true;
            OnPropertyChanged("MEMBER_UPDATE");
          }
        }
        catch
        {
          // Restores notifications after a parse failure. Fields assigned before the failure keep
          // their new values, so the object can be left half-updated.
          _SendNotification = true;
          result = false;
        }
      }
      else
      {
        // The wrong payload type gives false and leaves every field as it was.
        result = false;
      }

      return result;
    }

    #endregion Payload

    #region EPAs

    /// <summary>
    /// Builds the default line prefix from sub-block 0 and the current ID, such as "0,5," for ID 5,
    /// and appends one line per parameter.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends eight CRLF-terminated lines as prefix, sub-block, parameter index, value, with
    /// indices 0–7 matching each …_ParameterNumber. Example: prefix "0,5," and MEMBER_UPDATE_NML of
    /// 20 give "0,5,0,0,20". ID and Label are not emitted. Text already in configString is kept,
    /// because the method appends.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Numeric lines use InvariantCulture, so the decimal separator is always '.' whatever the
      // thread culture is.
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, MEMBER_UPDATE_NML); // = 0
      // String values are written as they are, with no quoting.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, MEMBER_UPDATE_NM); // = 1
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, MEMBER_UPDATE_O1); // = 2
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, MEMBER_UPDATE_EPT); // = 3
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, MEMBER_UPDATE_EPNI); // = 4
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, MEMBER_UPDATE_EPNF); // = 5
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, MEMBER_UPDATE_MSGL); // = 6
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, MEMBER_UPDATE_MSG); // = 7
    }

    /// <summary>
    /// Unlike GetEPAConfigString, this overwrites configString and does not append to it. ID 5
    /// gives "0,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (UInt16) 0, ID);
    }

    /// <summary>
    /// Writes "prefix,value" for one parameter. Only sub-block 0 with parameter numbers 0–7 is
    /// handled; for any other combination macrostring is left exactly as the caller passed it.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      string startMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // The parameter numbers in the inner switch are the …_ParameterNumber values, so a caller
      // looks a property up by that index.
      switch (subBlockNumber)
      {
        case 0:
          {
            switch (parameterNumber)
            {
              case 0: // = MEMBER_UPDATE_NML
                {
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_NML);
                  break;
                }
              case 1: // = MEMBER_UPDATE_NM
                {
                  macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_NM);
                  break;
                }
              case 2: // = MEMBER_UPDATE_O1
                {
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_O1);
                  break;
                }
              case 3: // = MEMBER_UPDATE_EPT
                {
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_EPT);
                  break;
                }
              case 4: // = MEMBER_UPDATE_EPNI
                {
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_EPNI);
                  break;
                }
              case 5: // = MEMBER_UPDATE_EPNF
                {
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_EPNF);
                  break;
                }
              case 6: // = MEMBER_UPDATE_MSGL
                {
                  macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_MSGL);
                  break;
                }
              case 7: // = MEMBER_UPDATE_MSG
                {
                  macrostring = string.Format("{0},{1}", prefix, MEMBER_UPDATE_MSG);
                  break;
                }
            }
            break;
          }
      }
    }

    /// <summary>
    /// Sums the fixed widths of the parameters: 4+0+2+2+4+4+4+0+0 = 20, so the result is "20". The
    /// two text fields and ID add 0, so the variable-length text is not counted in this figure.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      UInt32 payloadLengthSize = MEMBER_UPDATE_NML_MaxParameterSize +
                                 MEMBER_UPDATE_NM_MaxParameterSize +
                                 MEMBER_UPDATE_O1_MaxParameterSize +
                                 MEMBER_UPDATE_EPT_MaxParameterSize +
                                 MEMBER_UPDATE_EPNI_MaxParameterSize +
                                 MEMBER_UPDATE_EPNF_MaxParameterSize +
                                 MEMBER_UPDATE_MSGL_MaxParameterSize +
                                 MEMBER_UPDATE_MSG_MaxParameterSize +
                                 ID_MaxParameterSize;

      payloadLength = string.Format("{0}", payloadLengthSize);
    }

    /// <summary>
    /// Appends NML, NM, O1, EPT, EPNI, EPNF, MSGL, MSG in that order. SetEPACommandPayload reads
    /// them back in the same order. ID and Label are not included.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Each number is formatted by the C1Packet helper with its MaxParameterSize as the width and
      // the length of its default ToString text as a third argument.
      payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_NML, MEMBER_UPDATE_NML_MaxParameterSize, MEMBER_UPDATE_NML.ToString().Length);
      // The text is appended with no length prefix. When parsed, its length comes from
      // MEMBER_UPDATE_NML, so NML must equal the name's length for the string to read back
      // correctly.
      payload += MEMBER_UPDATE_NM;
      payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_O1, MEMBER_UPDATE_O1_MaxParameterSize, MEMBER_UPDATE_O1.ToString().Length);
      payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPT, MEMBER_UPDATE_EPT_MaxParameterSize, MEMBER_UPDATE_EPT.ToString().Length);
      payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPNI, MEMBER_UPDATE_EPNI_MaxParameterSize, MEMBER_UPDATE_EPNI.ToString().Length);
      payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPNF, MEMBER_UPDATE_EPNF_MaxParameterSize, MEMBER_UPDATE_EPNF.ToString().Length);
      payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_MSGL, MEMBER_UPDATE_MSGL_MaxParameterSize, MEMBER_UPDATE_MSGL.ToString().Length);
      payload += MEMBER_UPDATE_MSG;
    }

    /// <summary>
    /// Parses the text from GetEPACommandPayload. Each number takes MaxParameterSize characters
    /// through the C1Packet helper, and each string's length is taken from the number just before
    /// it. The fields are assigned through the setters, so clamping and validation apply.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int offset = 0;

      MEMBER_UPDATE_NML = C1Packet.ConvertStringToNumber(payload, ref offset, MEMBER_UPDATE_NML_MaxParameterSize);
      // The character count of the name is the stored MEMBER_UPDATE_NML, after the setter's clamp
      // and validation, rounded to an integer. Example: if the first field reads as 5, the next 5
      // characters become the name.
      Int32 tempMEMBER_UPDATE_NM_length = Convert.ToInt32(MEMBER_UPDATE_NML);
      // Substring throws ArgumentOutOfRangeException if fewer characters remain than the length
      // says. Trimming removes '\0' characters from both ends of the slice.
      MEMBER_UPDATE_NM = payload.Substring(offset, tempMEMBER_UPDATE_NM_length).Trim('\0');
      offset += tempMEMBER_UPDATE_NM_length;
      MEMBER_UPDATE_O1 = C1Packet.ConvertStringToNumber(payload, ref offset, MEMBER_UPDATE_O1_MaxParameterSize);
      MEMBER_UPDATE_EPT = C1Packet.ConvertStringToNumber(payload, ref offset, MEMBER_UPDATE_EPT_MaxParameterSize);
      MEMBER_UPDATE_EPNI = C1Packet.ConvertStringToNumber(payload, ref offset, MEMBER_UPDATE_EPNI_MaxParameterSize);
      MEMBER_UPDATE_EPNF = C1Packet.ConvertStringToNumber(payload, ref offset, MEMBER_UPDATE_EPNF_MaxParameterSize);
      MEMBER_UPDATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, MEMBER_UPDATE_MSGL_MaxParameterSize);
      // The same scheme as the name: the stored message-length value sets how many characters
      // become MEMBER_UPDATE_MSG.
      Int32 tempMEMBER_UPDATE_MSG_length = Convert.ToInt32(MEMBER_UPDATE_MSGL);
      MEMBER_UPDATE_MSG = payload.Substring(offset, tempMEMBER_UPDATE_MSG_length).Trim('\0');
      offset += tempMEMBER_UPDATE_MSG_length;
    }

    #endregion EPAs

    #region Validation

    /// <summary>
    /// Scales by 1000 and compares as integers, so 9999.000 becomes 9999000 and -999.000 becomes
    /// -999000. Convert.ToInt64 rounds to the nearest integer, with ties going to even.
    /// </summary>
    protected bool IsValidMEMBER_UPDATE_NML(decimal member_update_nml)
    {
      bool result = true;

      // Range check on the scaled value. The setter has already clamped to the same bounds, so
      // from there this check passes.
      if ((Convert.ToInt64(member_update_nml * 1000.0M) < Convert.ToInt64(-999000.000M)) ||
          (Convert.ToInt64(member_update_nml * 1000.0M) > Convert.ToInt64(9999000.000M)))
      {
        result = false;
      }
      else if ((Convert.ToInt64(member_update_nml * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
                (member_update_nml != 9999.0M))
      {
        // The step rule: the scaled value must be a multiple of 10, meaning two decimal places.
        // The upper bound 9999.0 is listed as an exception. Example: 1.23 gives 1230 and passes,
        // while 1.234 gives 1234 and is rejected.
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Rejects null and anything over 8192 characters, so every length from 0 to 8192 passes.
    /// </summary>
    protected bool IsValidMEMBER_UPDATE_NM(string member_update_nm)
    {
      bool result = true;

      if ((member_update_nm == null) ||
          (member_update_nm.Length < 0) ||
          (member_update_nm.Length > 8192))
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Same scaling and multiple-of-10 rule, with bounds -9000 and 99000 after scaling and 99.0 as
    /// the exception. Example: 99.0 gives 99000 and passes; -9.005 gives -9005, which is below
    /// -9000 and is rejected.
    /// </summary>
    protected bool IsValidMEMBER_UPDATE_O1(decimal member_update_o1)
    {
      bool result = true;

      if ((Convert.ToInt64(member_update_o1 * 1000.0M) < Convert.ToInt64(-9000.000M)) ||
          (Convert.ToInt64(member_update_o1 * 1000.0M) > Convert.ToInt64(99000.000M)))
      {
        result = false;
      }
      else if ((Convert.ToInt64(member_update_o1 * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
                (member_update_o1 != 99.0M))
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Same check as IsValidMEMBER_UPDATE_O1, using the same literal bounds.
    /// </summary>
    protected bool IsValidMEMBER_UPDATE_EPT(decimal member_update_ept)
    {
      bool result = true;

      if ((Convert.ToInt64(member_update_ept * 1000.0M) < Convert.ToInt64(-9000.000M)) ||
          (Convert.ToInt64(member_update_ept * 1000.0M) > Convert.ToInt64(99000.000M)))
      {
        result = false;
      }
      else if ((Convert.ToInt64(member_update_ept * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
                (member_update_ept != 99.0M))
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Same check as IsValidMEMBER_UPDATE_NML, with -999000 to 9999000 after scaling and a step of
    /// 10.
    /// </summary>
    protected bool IsValidMEMBER_UPDATE_EPNI(decimal member_update_epni)
    {
      bool result = true;

      if ((Convert.ToInt64(member_update_epni * 1000.0M) < Convert.ToInt64(-999000.000M)) ||
          (Convert.ToInt64(member_update_epni * 1000.0M) > Convert.ToInt64(9999000.000M)))
      {
        result = false;
      }
      else if ((Convert.ToInt64(member_update_epni * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
                (member_update_epni != 9999.0M))
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Same check as IsValidMEMBER_UPDATE_NML, with -999000 to 9999000 after scaling and a step of
    /// 10.
    /// </summary>
    protected bool IsValidMEMBER_UPDATE_EPNF(decimal member_update_epnf)
    {
      bool result = true;

      if ((Convert.ToInt64(member_update_epnf * 1000.0M) < Convert.ToInt64(-999000.000M)) ||
          (Convert.ToInt64(member_update_epnf * 1000.0M) > Convert.ToInt64(9999000.000M)))
      {
        result = false;
      }
      else if ((Convert.ToInt64(member_update_epnf * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
                (member_update_epnf != 9999.0M))
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Same check as IsValidMEMBER_UPDATE_NML. The value that passes here is the one
    /// SetEPACommandPayload later uses as the message length.
    /// </summary>
    protected bool IsValidMEMBER_UPDATE_MSGL(decimal member_update_msgl)
    {
      bool result = true;

      if ((Convert.ToInt64(member_update_msgl * 1000.0M) < Convert.ToInt64(-999000.000M)) ||
          (Convert.ToInt64(member_update_msgl * 1000.0M) > Convert.ToInt64(9999000.000M)))
      {
        result = false;
      }
      else if ((Convert.ToInt64(member_update_msgl * 1000.0M) % Convert.ToInt64(10.000M) != 0) &&
                (member_update_msgl != 9999.0M))
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Rejects null and anything over 8192 characters, the same as the name check.
    /// </summary>
    protected bool IsValidMEMBER_UPDATE_MSG(string member_update_msg)
    {
      bool result = true;

      if ((member_update_msg == null) ||
          (member_update_msg.Length < 0) ||
          (member_update_msg.Length > 8192))
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// For an unsigned value only the upper bound can fail, and every UInt32 is a multiple of 1.
    /// Values from 0 through ID_Max therefore pass.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool result = true;

      if ((id < 0) || (id > ID_Max))
      {
        result = false;
      }
      else if ((id % 1 != 0) && (id != ID_Max))
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Rejects null and anything over 255 characters, matching Label_Max.
    /// </summary>
    protected bool IsValidLabel(string label)
    {
      bool result = true;

      if ((label == null) ||
          (label.Length < 0) ||
          (label.Length > 255))
      {
        result = false;
      }

      return result;
    }

    #endregion Validation

    #region INotifyPropertyChanged Implementation

    /// <summary>
    /// Declared virtual so a derived class can override the event accessors.
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the event only when a handler is attached and _SendNotification is true. While
    /// SetPayloadData has the flag off, every setter's call here does nothing.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if ((PropertyChanged != null) && _SendNotification)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }

    #endregion INotifyPropertyChanged Implementation
  }
}
