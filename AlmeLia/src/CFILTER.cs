/*
 * Holds one filter record of numeric and text fields, keeps each field within fixed limits, and
 * converts the record to and from several wire and text formats. All values live in one private
 * struct; every public setter clamps numeric input to its range, checks it against a 0.01 grid or
 * a length limit, and silently keeps the old value when the check fails. The binary path
 * (GetPayloadData/SetPayloadData) and the EPA text paths (config, macro and command payload
 * strings) all visit the fields in the same order, given by the ParameterNumber values 0 to 8.
 * SetPayloadData can turn off per-property change events through a shared flag and raise a single
 * "FILTER" event at the end instead.
 */
#pragma warning disable 0414
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace AlmeLia
{
  /// <summary>
  /// Bindable filter record: setters raise PropertyChanged with the property name, so any listener
  /// sees only values that passed clamping and validation.
  /// </summary>
  public class CFILTER : INotifyPropertyChanged
  {
    /// <summary>
    /// Sequential packed layout with automatic character set; inside this class the struct is only
    /// read and written field by field through _FILTER.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]

    private struct SFILTER
    {
      /// <summary>
      /// Field order matches the ParameterNumber values 0 to 8, the binary payload layout and the
      /// EPA string order; ID and Label come last and appear only in the binary payload.
      /// </summary>
      public decimal FILTER_EPT;
      public decimal FILTER_EPN;
      public decimal FILTER_GNL;
      /// <summary>
      /// The string fields start as null in a default struct, so the constructor assigns
      /// String.Empty before any other code reads them.
      /// </summary>
      public string FILTER_GN;
      public decimal FILTER_FN;
      public decimal FILTER_PVL;
      public string FILTER_PV;
      public decimal FILTER_MSGL;
      public string FILTER_MSG;
      /// <summary>
      /// ID is written to the binary payload and used as the EPA block header, but is not part of
      /// the command payload.
      /// </summary>
      public uint ID;
      public string Label;
    }

    // Property Limits
    public static decimal FILTER_EPT_Max {get {return 9999.000M;}}
    /// <summary>
    /// Min and Max set both the clamp range in the setter and the range check in the validator;
    /// with an Increment of 0.010 a stored value must fall on a hundredth, so 12.34 is accepted and
    /// 12.345 is rejected.
    /// </summary>
    public static decimal FILTER_EPT_Min {get {return -999.000M;}}
    public static decimal FILTER_EPT_Default {get {return 0.000M;}}
    public static decimal FILTER_EPT_Increment {get {return 0.010M;}}
    public static byte FILTER_EPT_Precision {get {return 1;}}
    public static bool FILTER_EPT_ReadOnly {get {return false;}}
    public static UInt32 FILTER_EPT_ArrayCount {get {return 0;}}
    public static string FILTER_EPT_Description {get {return "End Point Type";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_EPT_ParameterNumber {get {return 0;}}
    /// <summary>
    /// MaxParameterSize is the width handed to C1Packet when the number is written to or read from
    /// the command payload, and one term of the sum in GetEPAPayloadLength.
    /// </summary>
    public static UInt32 FILTER_EPT_MaxParameterSize {get {return 4;}}
    // Property Limits
    public static decimal FILTER_EPN_Max {get {return 9999.000M;}}
    public static decimal FILTER_EPN_Min {get {return -999.000M;}}
    public static decimal FILTER_EPN_Default {get {return 0.000M;}}
    public static decimal FILTER_EPN_Increment {get {return 0.010M;}}
    public static byte FILTER_EPN_Precision {get {return 1;}}
    public static bool FILTER_EPN_ReadOnly {get {return false;}}
    public static UInt32 FILTER_EPN_ArrayCount {get {return 0;}}
    public static string FILTER_EPN_Description {get {return "End Point Number";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_EPN_ParameterNumber {get {return 1;}}
    public static UInt32 FILTER_EPN_MaxParameterSize {get {return 4;}}
    // Property Limits
    public static decimal FILTER_GNL_Max {get {return 9999.000M;}}
    /// <summary>
    /// The same limits as FILTER_EPT; this field's value is also the number of characters
    /// SetEPACommandPayload takes for FILTER_GN.
    /// </summary>
    public static decimal FILTER_GNL_Min {get {return -999.000M;}}
    public static decimal FILTER_GNL_Default {get {return 0.000M;}}
    public static decimal FILTER_GNL_Increment {get {return 0.010M;}}
    public static byte FILTER_GNL_Precision {get {return 1;}}
    public static bool FILTER_GNL_ReadOnly {get {return false;}}
    public static UInt32 FILTER_GNL_ArrayCount {get {return 0;}}
    public static string FILTER_GNL_Description {get {return "Group Name Length";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_GNL_ParameterNumber {get {return 2;}}
    public static UInt32 FILTER_GNL_MaxParameterSize {get {return 4;}}
    // Property Limits
    public static UInt32 FILTER_GN_Max {get {return 8192;}}
    /// <summary>
    /// For string fields Min and Max bound the length in characters, not a value; a Group Name of
    /// up to 8192 characters passes.
    /// </summary>
    public static UInt32 FILTER_GN_Min {get {return 0;}}
    public static UInt32 FILTER_GN_Default {get {return 0;}}
    public static UInt32 FILTER_GN_Increment {get {return 1;}}
    public static byte FILTER_GN_Precision {get {return 1;}}
    public static bool FILTER_GN_ReadOnly {get {return false;}}
    public static UInt32 FILTER_GN_ArrayCount {get {return 0;}}
    public static string FILTER_GN_Description {get {return "Group Name";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_GN_ParameterNumber {get {return 3;}}
    /// <summary>
    /// A MaxParameterSize of 0 marks a variable-length string, so it adds nothing to the fixed
    /// total in GetEPAPayloadLength.
    /// </summary>
    public static UInt32 FILTER_GN_MaxParameterSize {get {return 0;}}
    // Property Limits
    public static decimal FILTER_FN_Max {get {return 99.000M;}}
    /// <summary>
    /// Filter Number has a narrower range than the other numeric fields, -9 to 99, still on the
    /// 0.01 grid.
    /// </summary>
    public static decimal FILTER_FN_Min {get {return -9.000M;}}
    public static decimal FILTER_FN_Default {get {return 0.000M;}}
    public static decimal FILTER_FN_Increment {get {return 0.010M;}}
    public static byte FILTER_FN_Precision {get {return 1;}}
    public static bool FILTER_FN_ReadOnly {get {return false;}}
    public static UInt32 FILTER_FN_ArrayCount {get {return 0;}}
    public static string FILTER_FN_Description {get {return "Filter Number";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_FN_ParameterNumber {get {return 4;}}
    /// <summary>
    /// Two characters wide in the command payload, against four for the other numeric fields.
    /// </summary>
    public static UInt32 FILTER_FN_MaxParameterSize {get {return 2;}}
    // Property Limits
    public static decimal FILTER_PVL_Max {get {return 9999.000M;}}
    /// <summary>
    /// This field's value is the number of characters SetEPACommandPayload takes for FILTER_PV.
    /// </summary>
    public static decimal FILTER_PVL_Min {get {return -999.000M;}}
    public static decimal FILTER_PVL_Default {get {return 0.000M;}}
    public static decimal FILTER_PVL_Increment {get {return 0.010M;}}
    public static byte FILTER_PVL_Precision {get {return 1;}}
    public static bool FILTER_PVL_ReadOnly {get {return false;}}
    public static UInt32 FILTER_PVL_ArrayCount {get {return 0;}}
    public static string FILTER_PVL_Description {get {return "Parameter Value Length";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_PVL_ParameterNumber {get {return 5;}}
    public static UInt32 FILTER_PVL_MaxParameterSize {get {return 4;}}
    // Property Limits
    public static UInt32 FILTER_PV_Max {get {return 8192;}}
    public static UInt32 FILTER_PV_Min {get {return 0;}}
    public static UInt32 FILTER_PV_Default {get {return 0;}}
    public static UInt32 FILTER_PV_Increment {get {return 1;}}
    public static byte FILTER_PV_Precision {get {return 1;}}
    public static bool FILTER_PV_ReadOnly {get {return false;}}
    public static UInt32 FILTER_PV_ArrayCount {get {return 0;}}
    public static string FILTER_PV_Description {get {return "Parameter Value";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_PV_ParameterNumber {get {return 6;}}
    public static UInt32 FILTER_PV_MaxParameterSize {get {return 0;}}
    // Property Limits
    public static decimal FILTER_MSGL_Max {get {return 9999.000M;}}
    /// <summary>
    /// This field's value is the number of characters SetEPACommandPayload takes for FILTER_MSG.
    /// </summary>
    public static decimal FILTER_MSGL_Min {get {return -999.000M;}}
    public static decimal FILTER_MSGL_Default {get {return 0.000M;}}
    public static decimal FILTER_MSGL_Increment {get {return 0.010M;}}
    public static byte FILTER_MSGL_Precision {get {return 1;}}
    public static bool FILTER_MSGL_ReadOnly {get {return false;}}
    public static UInt32 FILTER_MSGL_ArrayCount {get {return 0;}}
    public static string FILTER_MSGL_Description {get {return "Message Length";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_MSGL_ParameterNumber {get {return 7;}}
    public static UInt32 FILTER_MSGL_MaxParameterSize {get {return 4;}}
    // Property Limits
    public static UInt32 FILTER_MSG_Max {get {return 8192;}}
    public static UInt32 FILTER_MSG_Min {get {return 0;}}
    public static UInt32 FILTER_MSG_Default {get {return 0;}}
    public static UInt32 FILTER_MSG_Increment {get {return 1;}}
    public static byte FILTER_MSG_Precision {get {return 1;}}
    public static bool FILTER_MSG_ReadOnly {get {return false;}}
    public static UInt32 FILTER_MSG_ArrayCount {get {return 0;}}
    public static string FILTER_MSG_Description {get {return "Message";}}
    // Macro Call Data Limits
    public static UInt32 FILTER_MSG_ParameterNumber {get {return 8;}}
    public static UInt32 FILTER_MSG_MaxParameterSize {get {return 0;}}
    // Property Limits
    public static UInt32 ID_Max {get {return 4294967040;}}
    /// <summary>
    /// Values above ID_Max are clamped down to ID_Max in the ID setter.
    /// </summary>
    public static UInt32 ID_Min {get {return 0;}}
    public static UInt32 ID_Default {get {return 0;}}
    public static UInt32 ID_Increment {get {return 1;}}
    public static byte ID_Precision {get {return 1;}}
    public static bool ID_ReadOnly {get {return false;}}
    public static UInt32 ID_ArrayCount {get {return 0;}}
    public static string ID_Description {get {return "";}}

    // Macro Call Data Limits
    public static UInt32 ID_ParameterNumber {get {return 0;}}
    /// <summary>
    /// ID and Label have size 0, so neither adds to the EPA payload length, and neither is written
    /// by GetEPACommandPayload.
    /// </summary>
    public static UInt32 ID_MaxParameterSize {get {return 0;}}
    // Property Limits
    public static UInt32 Label_Max {get {return 255;}}
    /// <summary>
    /// Label may hold at most 255 characters; a longer value is rejected by IsValidLabel and the
    /// old Label stays.
    /// </summary>
    public static UInt32 Label_Min {get {return 0;}}
    public static UInt32 Label_Default {get {return 0;}}
    public static UInt32 Label_Increment {get {return 1;}}
    public static byte Label_Precision {get {return 1;}}
    public static bool Label_ReadOnly {get {return false;}}
    public static UInt32 Label_ArrayCount {get {return 0;}}
    public static string Label_Description {get {return "";}}

    // Macro Call Data Limits
    public static UInt32 Label_ParameterNumber {get {return 0;}}
    public static UInt32 Label_MaxParameterSize {get {return 0;}}

    // Properties
    public static UInt32 FILTER_EPT_PropertyID {get {return 1257;}}
    /// <summary>
    /// Fixed identifiers for each property; the nine filter fields are numbered in the same order
    /// as their ParameterNumber.
    /// </summary>
    public static UInt32 FILTER_EPN_PropertyID {get {return 1258;}}
    public static UInt32 FILTER_GNL_PropertyID {get {return 1259;}}
    public static UInt32 FILTER_GN_PropertyID {get {return 1260;}}
    public static UInt32 FILTER_FN_PropertyID {get {return 1261;}}
    public static UInt32 FILTER_PVL_PropertyID {get {return 1262;}}
    public static UInt32 FILTER_PV_PropertyID {get {return 1263;}}
    public static UInt32 FILTER_MSGL_PropertyID {get {return 1264;}}
    public static UInt32 FILTER_MSG_PropertyID {get {return 1265;}}
    public static UInt32 ID_PropertyID {get {return 1582;}}
    public static UInt32 Label_PropertyID {get {return 65538;}}

    /// <summary>
    /// The single backing store for all properties; Equals and the payload writers read it
    /// directly, while the readers go through the public setters.
    /// </summary>
    private SFILTER _FILTER;

    /// <summary>
    /// Builds a record with empty strings and default numbers; no events reach anyone because
    /// PropertyChanged has no subscriber yet.
    /// </summary>
    public CFILTER()
    {
      // Gives the string fields a non-null value first, so they hold a string even if a derived
      // override of SetDefaultValues leaves some of them unset.
      _FILTER.FILTER_GN = String.Empty;
      _FILTER.FILTER_PV = String.Empty;
      _FILTER.FILTER_MSG = String.Empty;
      _FILTER.Label = String.Empty;

      // Virtual call from the constructor: a derived override runs before the derived constructor
      // body has run.
      SetDefaultValues();
    }

    /// <summary>
    /// Copy constructor: defaults are set first, then every field, ID included, is copied through
    /// the setters; passing null throws a NullReferenceException at the first read in SetValues.
    /// </summary>
    public CFILTER(CFILTER filter)
    : this()
    {
      SetValues(filter);
    }

    ~CFILTER()
    {
    }

    #region Properties

    /// <summary>
    /// Setter order: clamp to [Min, Max], then validate, then store and notify; a value off the
    /// 0.01 grid is dropped with no event and no error, so callers cannot tell it was ignored.
    /// </summary>
    public decimal FILTER_EPT
    {
        get { return _FILTER.FILTER_EPT; }
        set 
        {
			      decimal filter_ept = value;

            // Clamp to max supported by resolution
            if (filter_ept > FILTER_EPT_Max)
            {
                filter_ept = FILTER_EPT_Max;
            }

            // Clamp to min supported by resolution
            if (filter_ept < FILTER_EPT_Min)
            {
                filter_ept = FILTER_EPT_Min;
            }

			      // After clamping, only the increment check can still fail; 5000000 becomes
			      // 9999.000 and is stored, while 1.234 is dropped.
			      if (IsValidFILTER_EPT(filter_ept))
            {
				        _FILTER.FILTER_EPT = filter_ept;
                OnPropertyChanged("FILTER_EPT");
			      }
         }
    }
    /// <summary>
    /// Same clamp-validate-store pattern as FILTER_EPT, with the same limits.
    /// </summary>
    public decimal FILTER_EPN
    {
        get { return _FILTER.FILTER_EPN; }
        set 
        {
			      decimal filter_epn = value;

            // Clamp to max supported by resolution
            if (filter_epn > FILTER_EPN_Max)
            {
                filter_epn = FILTER_EPN_Max;
            }

            // Clamp to min supported by resolution
            if (filter_epn < FILTER_EPN_Min)
            {
                filter_epn = FILTER_EPN_Min;
            }

			      if (IsValidFILTER_EPN(filter_epn))
            {
				        _FILTER.FILTER_EPN = filter_epn;
                OnPropertyChanged("FILTER_EPN");
			      }
         }
    }
    /// <summary>
    /// Same pattern; the stored value, not the raw input, is what SetEPACommandPayload uses as the
    /// length of the Group Name.
    /// </summary>
    public decimal FILTER_GNL
    {
        get { return _FILTER.FILTER_GNL; }
        set 
        {
			      decimal filter_gnl = value;

            // Clamp to max supported by resolution
            if (filter_gnl > FILTER_GNL_Max)
            {
                filter_gnl = FILTER_GNL_Max;
            }

            // Clamp to min supported by resolution
            if (filter_gnl < FILTER_GNL_Min)
            {
                filter_gnl = FILTER_GNL_Min;
            }

			      if (IsValidFILTER_GNL(filter_gnl))
            {
				        _FILTER.FILTER_GNL = filter_gnl;
                OnPropertyChanged("FILTER_GNL");
			      }
         }
    }
    /// <summary>
    /// Strings are not clamped: null or a string longer than 8192 characters is rejected and the
    /// old value stays; an empty string is accepted.
    /// </summary>
    public string FILTER_GN
    {
        get { return _FILTER.FILTER_GN; }
        set 
        {
			      string filter_gn = value;

			      if (IsValidFILTER_GN(filter_gn))
            {
				        _FILTER.FILTER_GN = filter_gn;
                OnPropertyChanged("FILTER_GN");
			      }
         }
    }
    /// <summary>
    /// Same pattern as the other numeric fields, but clamped to -9..99, so setting 150 stores
    /// 99.000.
    /// </summary>
    public decimal FILTER_FN
    {
        get { return _FILTER.FILTER_FN; }
        set 
        {
			      decimal filter_fn = value;

            // Clamp to max supported by resolution
            if (filter_fn > FILTER_FN_Max)
            {
                filter_fn = FILTER_FN_Max;
            }

            // Clamp to min supported by resolution
            if (filter_fn < FILTER_FN_Min)
            {
                filter_fn = FILTER_FN_Min;
            }

			      if (IsValidFILTER_FN(filter_fn))
            {
				        _FILTER.FILTER_FN = filter_fn;
                OnPropertyChanged("FILTER_FN");
			      }
         }
    }
    /// <summary>
    /// Same pattern; the stored value sets how many characters of FILTER_PV SetEPACommandPayload
    /// reads.
    /// </summary>
    public decimal FILTER_PVL
    {
        get { return _FILTER.FILTER_PVL; }
        set 
        {
			      decimal filter_pvl = value;

            // Clamp to max supported by resolution
            if (filter_pvl > FILTER_PVL_Max)
            {
                filter_pvl = FILTER_PVL_Max;
            }

            // Clamp to min supported by resolution
            if (filter_pvl < FILTER_PVL_Min)
            {
                filter_pvl = FILTER_PVL_Min;
            }

			      if (IsValidFILTER_PVL(filter_pvl))
            {
				        _FILTER.FILTER_PVL = filter_pvl;
                OnPropertyChanged("FILTER_PVL");
			      }
         }
    }
    /// <summary>
    /// Same length check as FILTER_GN: null or over 8192 characters is ignored.
    /// </summary>
    public string FILTER_PV
    {
        get { return _FILTER.FILTER_PV; }
        set 
        {
			      string filter_pv = value;

			      if (IsValidFILTER_PV(filter_pv))
            {
				        _FILTER.FILTER_PV = filter_pv;
                OnPropertyChanged("FILTER_PV");
			      }
         }
    }
    /// <summary>
    /// Same pattern; the stored value sets how many characters of FILTER_MSG SetEPACommandPayload
    /// reads.
    /// </summary>
    public decimal FILTER_MSGL
    {
        get { return _FILTER.FILTER_MSGL; }
        set 
        {
			      decimal filter_msgl = value;

            // Clamp to max supported by resolution
            if (filter_msgl > FILTER_MSGL_Max)
            {
                filter_msgl = FILTER_MSGL_Max;
            }

            // Clamp to min supported by resolution
            if (filter_msgl < FILTER_MSGL_Min)
            {
                filter_msgl = FILTER_MSGL_Min;
            }

			      if (IsValidFILTER_MSGL(filter_msgl))
            {
				        _FILTER.FILTER_MSGL = filter_msgl;
                OnPropertyChanged("FILTER_MSGL");
			      }
         }
    }
    /// <summary>
    /// Same length check as FILTER_GN and FILTER_PV.
    /// </summary>
    public string FILTER_MSG
    {
        get { return _FILTER.FILTER_MSG; }
        set 
        {
			      string filter_msg = value;

			      if (IsValidFILTER_MSG(filter_msg))
            {
				        _FILTER.FILTER_MSG = filter_msg;
                OnPropertyChanged("FILTER_MSG");
			      }
         }
    }
    /// <summary>
    /// Unsigned input is clamped down to ID_Max and then stored; with an increment of 1 any value
    /// in range passes.
    /// </summary>
    public uint ID
    {
        get { return _FILTER.ID; }
        set 
        {
			      uint id = value;

            // Clamp to max supported by resolution
            if (id > ID_Max)
            {
                id = ID_Max;
            }

            // Clamp to min supported by resolution
            if (id < ID_Min)
            {
                id = ID_Min;
            }

			      if (IsValidID(id))
            {
				        _FILTER.ID = id;
                OnPropertyChanged("ID");
			      }
         }
    }
    /// <summary>
    /// Label accepts 0 to 255 characters; null is ignored.
    /// </summary>
    public string Label
    {
        get { return _FILTER.Label; }
        set 
        {
			      string label = value;

			      if (IsValidLabel(label))
            {
				        _FILTER.Label = label;
                OnPropertyChanged("Label");
			      }
         }
    }
    #endregion


    #region Operations

    /// <summary>
    /// Resets through the setters, so each field raises its own change event when a listener is
    /// attached; the 0.000M literals keep three decimal places, which show up as "0.000" in the EPA
    /// strings.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        FILTER_EPT = 0.000M;
        FILTER_EPN = 0.000M;
        FILTER_GNL = 0.000M;
        FILTER_GN = "";
        FILTER_FN = 0.000M;
        FILTER_PVL = 0.000M;
        FILTER_PV = "";
        FILTER_MSGL = 0.000M;
        FILTER_MSG = "";
        ID = 0;
        Label = "";
    }

    /// <summary>
    /// Copies field by field through the setters, so the target raises one event per accepted
    /// field; unlike SetPayloadData with isCopy, ID is copied too.
    /// </summary>
    public void SetValues(CFILTER filter)
    {
        FILTER_EPT = filter.FILTER_EPT;
        FILTER_EPN = filter.FILTER_EPN;
        FILTER_GNL = filter.FILTER_GNL;
        FILTER_GN = filter.FILTER_GN;
        FILTER_FN = filter.FILTER_FN;
        FILTER_PVL = filter.FILTER_PVL;
        FILTER_PV = filter.FILTER_PV;
        FILTER_MSGL = filter.FILTER_MSGL;
        FILTER_MSG = filter.FILTER_MSG;
        ID = filter.ID;
        Label = filter.Label;
    }


    /// <summary>
    /// Compares the backing fields directly; decimal equality ignores scale, so 1.5M and 1.500M
    /// count as equal, and strings are compared by ordinal value.
    /// </summary>
    public override bool Equals(object other)
    {
        CFILTER filter = other as CFILTER;
        return filter != null
            && _FILTER.FILTER_EPT == filter._FILTER.FILTER_EPT
            && _FILTER.FILTER_EPN == filter._FILTER.FILTER_EPN
            && _FILTER.FILTER_GNL == filter._FILTER.FILTER_GNL
            && _FILTER.FILTER_GN == filter._FILTER.FILTER_GN
            && _FILTER.FILTER_FN == filter._FILTER.FILTER_FN
            && _FILTER.FILTER_PVL == filter._FILTER.FILTER_PVL
            && _FILTER.FILTER_PV == filter._FILTER.FILTER_PV
            && _FILTER.FILTER_MSGL == filter._FILTER.FILTER_MSGL
            && _FILTER.FILTER_MSG == filter._FILTER.FILTER_MSG
            && _FILTER.ID == filter._FILTER.ID
            && _FILTER.Label == filter._FILTER.Label;
    }


    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Feeds each stored field to its own validator and combines the results into one flag.
    /// </summary>
    public virtual bool IsValid()
    {
        bool success = false;

        success |= IsValidFILTER_EPT(_FILTER.FILTER_EPT);
        success |= IsValidFILTER_EPN(_FILTER.FILTER_EPN);
        success |= IsValidFILTER_GNL(_FILTER.FILTER_GNL);
        success |= IsValidFILTER_GN(_FILTER.FILTER_GN);
        success |= IsValidFILTER_FN(_FILTER.FILTER_FN);
        success |= IsValidFILTER_PVL(_FILTER.FILTER_PVL);
        success |= IsValidFILTER_PV(_FILTER.FILTER_PV);
        success |= IsValidFILTER_MSGL(_FILTER.FILTER_MSGL);
        success |= IsValidFILTER_MSG(_FILTER.FILTER_MSG);
        success |= IsValidID(_FILTER.ID);
        success |= IsValidLabel(_FILTER.Label);

        return success;
    }
    #endregion

    #region IO

    // ***************************************************************
    // Get value functions                                             
    // ***************************************************************
    
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        bool success = true;
        // Payload type 1673 tags this record; SetPayloadData accepts only payloads carrying that
        // type.
        C1Packet.InitPayload(out payload, 1673, 2);

        try
        {
            UInt32 index = 0;
            C1Packet.SPayload strFILTER_GN;
            C1Packet.SPayload strFILTER_PV;
            C1Packet.SPayload strFILTER_MSG;
            C1Packet.SPayload strLabel;

            // The strings are wrapped as nested payloads first, because their encoded lengths are
            // needed to size the buffer.
            strFILTER_GN = C1Packet.CreateStringPayload(_FILTER.FILTER_GN);
            strFILTER_PV = C1Packet.CreateStringPayload(_FILTER.FILTER_PV);
            strFILTER_MSG = C1Packet.CreateStringPayload(_FILTER.FILTER_MSG);
            strLabel = C1Packet.CreateStringPayload(_FILTER.Label);

            // Fixed part is 3×16 + 16 + 16 + 16 + 4 = 100 bytes, plus the four encoded string
            // lengths; with strings encoding to 8, 8, 8 and 8 bytes the buffer is 132 bytes.
            UInt32 payloadSize = 48 + strFILTER_GN.Header.PayloadLength + 16 + 16 + strFILTER_PV.Header.PayloadLength + 16 + strFILTER_MSG.Header.PayloadLength + 4 + strLabel.Header.PayloadLength;
            payload.Payload = new Byte[payloadSize];

			      // A float takes 4 bytes, but each numeric slot is 16 bytes wide; the other 12
			      // bytes stay zero from the fresh array, and the decimal-to-float cast can round
			      // the value.
			      BitConverter.GetBytes((float)_FILTER.FILTER_EPT).CopyTo(payload.Payload, index); index += 16;

			      BitConverter.GetBytes((float)_FILTER.FILTER_EPN).CopyTo(payload.Payload, index); index += 16;

			      BitConverter.GetBytes((float)_FILTER.FILTER_GNL).CopyTo(payload.Payload, index); index += 16;

			      // The nested string payload is copied whole, and the index moves past its full
			      // encoded length so the next field lines up.
			      C1Packet.PayloadToByteArray(strFILTER_GN).CopyTo(payload.Payload, index); index += strFILTER_GN.Header.PayloadLength;

			      BitConverter.GetBytes((float)_FILTER.FILTER_FN).CopyTo(payload.Payload, index); index += 16;

			      BitConverter.GetBytes((float)_FILTER.FILTER_PVL).CopyTo(payload.Payload, index); index += 16;

			      C1Packet.PayloadToByteArray(strFILTER_PV).CopyTo(payload.Payload, index); index += strFILTER_PV.Header.PayloadLength;

			      BitConverter.GetBytes((float)_FILTER.FILTER_MSGL).CopyTo(payload.Payload, index); index += 16;

			      C1Packet.PayloadToByteArray(strFILTER_MSG).CopyTo(payload.Payload, index); index += strFILTER_MSG.Header.PayloadLength;

			      // ID is written as a raw 4-byte unsigned integer, matching the 4-byte step
			      // SetPayloadData takes.
			      BitConverter.GetBytes(_FILTER.ID).CopyTo(payload.Payload, index); index += 4;

			      C1Packet.PayloadToByteArray(strLabel).CopyTo(payload.Payload, index); index += strLabel.Header.PayloadLength;

            // Called only after every byte is in place, so the header length reflects the filled
            // buffer.
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            // Any exception while building turns into a false return; the payload may then hold a
            // partly filled buffer.
            success = false;
        }
        return success;
    }

    // ***************************************************************

    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
        bool success = true;
        // Payloads of any other type are refused without touching a field.
        if (payload.Header.PayloadType == 1673)
        {
            try
            {
                // With notifications off, the setters below still validate and store values but
                // raise no per-field events.
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }

                UInt32 index = 0;
			          // Reads a 4-byte float at the slot start and skips the full 16-byte slot,
			          // mirroring the writer; the value then goes through the setter's clamp and
			          // grid check.
			          FILTER_EPT = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;

			          FILTER_EPN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;

			          FILTER_GNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;

			          C1Packet.SPayload strFILTER_GN;
			          // The nested string payload is decoded starting at index, and index is
			          // passed by reference so the next read starts after it.
			          strFILTER_GN = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
			          // String bytes are decoded as UTF-8; a decoded string longer than the field
			          // limit is ignored by the setter.
			          FILTER_GN = System.Text.Encoding.UTF8.GetString(strFILTER_GN.Payload);

			          FILTER_FN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;

			          FILTER_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;

			          C1Packet.SPayload strFILTER_PV;
			          strFILTER_PV = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
			          FILTER_PV = System.Text.Encoding.UTF8.GetString(strFILTER_PV.Payload);

			          FILTER_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;

			          C1Packet.SPayload strFILTER_MSG;
			          strFILTER_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
			          FILTER_MSG = System.Text.Encoding.UTF8.GetString(strFILTER_MSG.Payload);

			          // With isCopy the incoming ID is ignored so the record keeps its own ID.
			          if (!isCopy)
			          {
                  ID = BitConverter.ToUInt32(payload.Payload, (int)index);
			          }
                // The 4 ID bytes are skipped whether or not they were read, so Label is always
                // decoded from the right offset.
                index += 4;
			          C1Packet.SPayload strLabel;
			          strLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
			          Label = System.Text.Encoding.UTF8.GetString(strLabel.Payload);

                if (!sendNotifications)
                {
                    _SendNotification = true; // Re-enable notifications
                    // One aggregate "FILTER" event replaces the per-field events that were
                    // suppressed.
                    OnPropertyChanged("FILTER");
                }
            }
            catch
            {
                if (!sendNotifications)
                {
                    // The flag is restored on failure, but no aggregate event is raised, even
                    // though fields read before the exception keep their new values.
                    _SendNotification = true; // Re-enable notifications
                }
                success = false;
            }
        }
        else
        {
            // A wrong payload type returns false and leaves the record as it was.
            success = false;
        }
        return success;
    }

    // ***************************************************************

    public virtual void GetEPAConfigString(ref string configString)
    {
        // Output block header
        UInt16 paramNum = 0; // "FILTER"
        // Builds the block header "0,<ID>," that starts every line written by the overload below.
        string configStringBeginning = String.Format("{0},{1},", paramNum, ID);
        GetEPAConfigString(configStringBeginning, ref configString);
    }

    // ***************************************************************

    public virtual void GetEPAConfigString(String configBeginning, ref string configString)
    {
        // Each line is header, sub-block 0, parameter number, value and CRLF; with ID 5 and the
        // default FILTER_EPT this gives "0,5,0,0,0.000\r\n". Numbers use invariant culture, so the
        // decimal point is always a dot.
        configString = configString + String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0000, FILTER_EPT);
        configString = configString + String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0001, FILTER_EPN);
        configString = configString + String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0002, FILTER_GNL);
        // String fields are written raw; a comma or line break inside them goes into the line
        // unchanged.
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0003, FILTER_GN);
        configString = configString + String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0004, FILTER_FN);
        configString = configString + String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0005, FILTER_PVL);
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0006, FILTER_PV);
        configString = configString + String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0007, FILTER_MSGL);
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0x0008, FILTER_MSG);
    }

    // ***************************************************************

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Output block header
        UInt16 paramNum = 0; // "FILTER"
        // Unlike GetEPAConfigString, this replaces configString and has no trailing comma: ID 5
        // gives "0,5".
        configString = String.Format("{0},{1}", paramNum, ID);
    }

    // ***************************************************************

    public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        string pn = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Only sub-block 0 has parameters; any other sub-block leaves macrostring unchanged.
        if (subBlockNumber == 0)
        {
            switch (parameterNumber)
            {
                // Parameter numbers above 8 also leave macrostring unchanged.
                default:
                {
                    break;
                }
                case 0x0000:
                {
                    // Output is prefix, a comma and the value; prefix "M" with the default
                    // FILTER_EPT gives "M,0.000".
                    macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_EPT);
                    break;
                }
                case 0x0001:
                {
                    macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_EPN);
                    break;
                }
                case 0x0002:
                {
                    macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_GNL);
                    break;
                }
                case 0x0003:
                {
                    macrostring = String.Format("{0},{1}", prefix, FILTER_GN);
                    break;
                }
                case 0x0004:
                {
                    macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_FN);
                    break;
                }
                case 0x0005:
                {
                    macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_PVL);
                    break;
                }
                case 0x0006:
                {
                    macrostring = String.Format("{0},{1}", prefix, FILTER_PV);
                    break;
                }
                case 0x0007:
                {
                    macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_MSGL);
                    break;
                }
                case 0x0008:
                {
                    macrostring = String.Format("{0},{1}", prefix, FILTER_MSG);
                    break;
                }
            }
        }
    }

    // ***************************************************************

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Sums the fixed widths only: 4+4+4+0+2+4+0+4+0+0 = 22, so payloadLength becomes "22";
        // string fields add nothing because their length varies.
        Int32 length = (Int32)(FILTER_EPT_MaxParameterSize + FILTER_EPN_MaxParameterSize + FILTER_GNL_MaxParameterSize + FILTER_GN_MaxParameterSize + FILTER_FN_MaxParameterSize + FILTER_PVL_MaxParameterSize + FILTER_PV_MaxParameterSize + FILTER_MSGL_MaxParameterSize + FILTER_MSG_MaxParameterSize + ID_MaxParameterSize);
        payloadLength = String.Format("{0}", length);
    }

    // ***************************************************************

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends in parameter order to whatever payload already holds; the third argument is the
        // current text length of the number, and C1Packet does the formatting.
        payload = payload + C1Packet.ConvertNumberToString(FILTER_EPT, FILTER_EPT_MaxParameterSize, FILTER_EPT.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(FILTER_EPN, FILTER_EPN_MaxParameterSize, FILTER_EPN.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(FILTER_GNL, FILTER_GNL_MaxParameterSize, FILTER_GNL.ToString().Length);
        // Strings are appended with no length prefix, so FILTER_GNL must equal FILTER_GN.Length
        // for SetEPACommandPayload to split the text back correctly; the same holds for
        // FILTER_PVL/FILTER_PV and FILTER_MSGL/FILTER_MSG.
        payload = payload + FILTER_GN;
        payload = payload + C1Packet.ConvertNumberToString(FILTER_FN, FILTER_FN_MaxParameterSize, FILTER_FN.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(FILTER_PVL, FILTER_PVL_MaxParameterSize, FILTER_PVL.ToString().Length);
        payload = payload + FILTER_PV;
        payload = payload + C1Packet.ConvertNumberToString(FILTER_MSGL, FILTER_MSGL_MaxParameterSize, FILTER_MSGL.ToString().Length);
        payload = payload + FILTER_MSG;
    }

    // ***************************************************************

    public virtual void SetEPACommandPayload(string payload)
    {
        // One running position through the whole string, shared by the number reads and the string
        // slices.
        int index = 0;
        string subString = "";
        int paramSize = 0;

        // index is passed by reference, so each number is read from where the previous field
        // ended.
        FILTER_EPT = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_EPT_MaxParameterSize);

        FILTER_EPN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_EPN_MaxParameterSize);

        FILTER_GNL = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_GNL_MaxParameterSize);
        // The length comes back out of the property, so it is the clamped and accepted value, not
        // the raw parsed number; Convert.ToInt32 rounds any fraction.
        paramSize = Convert.ToInt32(FILTER_GNL);
        // Substring throws ArgumentOutOfRangeException if the length is negative or runs past the
        // end of payload; nothing here catches it, and fields set before that point keep their new
        // values.
        subString = payload.Substring(index, paramSize);
        // Trailing or leading NUL padding is removed, so a 5-character slot "ab\0\0\0" stores
        // "ab".
        FILTER_GN = subString.Trim('\0');
        // Moves past the whole slot, padding included, so the next number starts in the right
        // place.
        index = index + paramSize;

        FILTER_FN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_FN_MaxParameterSize);

        FILTER_PVL = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_PVL_MaxParameterSize);
        paramSize = Convert.ToInt32(FILTER_PVL);
        subString = payload.Substring(index, paramSize);
        FILTER_PV = subString.Trim('\0');
        index = index + paramSize;

        FILTER_MSGL = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_MSGL_MaxParameterSize);
        paramSize = Convert.ToInt32(FILTER_MSGL);
        subString = payload.Substring(index, paramSize);
        FILTER_MSG = subString.Trim('\0');
        index = index + paramSize;
    }

    /// <summary>
    /// Virtual event; raised from OnPropertyChanged with the name of the changed property, or
    /// "FILTER" after a silent SetPayloadData.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
        // Raises only when a handler is attached and notifications are on; SetPayloadData turns
        // them off while it reads.
        if (PropertyChanged != null && _SendNotification == true)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    #endregion
    #region Helpers

    /// <summary>
    /// Works in thousandths to avoid decimal remainders: 12.34 becomes 12340, and 12340 % 10 is 0,
    /// so it passes; 12.345 becomes 12345 (Convert.ToInt64 rounds half to even on the product),
    /// 12345 % 10 is 5, so it fails.
    /// </summary>
    protected bool IsValidFILTER_EPT(decimal filter_ept)
    {
        bool success = true;

        // Check min and max range of float
        if (Convert.ToInt64(filter_ept * 1000.000M) < Convert.ToInt64(FILTER_EPT_Min * 1000.000M) || Convert.ToInt64(filter_ept * 1000.000M) > Convert.ToInt64(FILTER_EPT_Max * 1000.000M))
        {
            success = false;
        }
        // Check that value is a multiple of increment
        else if (Convert.ToInt64(filter_ept * 1000.000M) % Convert.ToInt64(FILTER_EPT_Increment * 1000.000M) != 0 && filter_ept != FILTER_EPT_Max) 
        {
            // The Max value is exempt from the grid check; at 9999.000 it lands on the grid
            // anyway.
            success = false;
        }
        return success;
    }
    protected bool IsValidFILTER_EPN(decimal filter_epn)
    {
        bool success = true;

        // Check min and max range of float
        if (Convert.ToInt64(filter_epn * 1000.000M) < Convert.ToInt64(FILTER_EPN_Min * 1000.000M) || Convert.ToInt64(filter_epn * 1000.000M) > Convert.ToInt64(FILTER_EPN_Max * 1000.000M))
        {
            success = false;
        }
        // Check that value is a multiple of increment
        else if (Convert.ToInt64(filter_epn * 1000.000M) % Convert.ToInt64(FILTER_EPN_Increment * 1000.000M) != 0 && filter_epn != FILTER_EPN_Max) 
        {
            success = false;
        }
        return success;
    }
    protected bool IsValidFILTER_GNL(decimal filter_gnl)
    {
        bool success = true;

        // Check min and max range of float
        if (Convert.ToInt64(filter_gnl * 1000.000M) < Convert.ToInt64(FILTER_GNL_Min * 1000.000M) || Convert.ToInt64(filter_gnl * 1000.000M) > Convert.ToInt64(FILTER_GNL_Max * 1000.000M))
        {
            success = false;
        }
        // Check that value is a multiple of increment
        else if (Convert.ToInt64(filter_gnl * 1000.000M) % Convert.ToInt64(FILTER_GNL_Increment * 1000.000M) != 0 && filter_gnl != FILTER_GNL_Max) 
        {
            success = false;
        }
        return success;
    }
    /// <summary>
    /// Null always fails; otherwise only the length matters, up to FILTER_GN_Max characters.
    /// </summary>
    protected bool IsValidFILTER_GN(string filter_gn)
    {
        bool success = true;

        // Check min and max range of string
        if (filter_gn == null || filter_gn.Length < FILTER_GN_Min || filter_gn.Length > FILTER_GN_Max)
        {
            success = false;
        }
        return success;
    }
    protected bool IsValidFILTER_FN(decimal filter_fn)
    {
        bool success = true;

        // Check min and max range of float
        if (Convert.ToInt64(filter_fn * 1000.000M) < Convert.ToInt64(FILTER_FN_Min * 1000.000M) || Convert.ToInt64(filter_fn * 1000.000M) > Convert.ToInt64(FILTER_FN_Max * 1000.000M))
        {
            success = false;
        }
        // Check that value is a multiple of increment
        else if (Convert.ToInt64(filter_fn * 1000.000M) % Convert.ToInt64(FILTER_FN_Increment * 1000.000M) != 0 && filter_fn != FILTER_FN_Max) 
        {
            success = false;
        }
        return success;
    }
    protected bool IsValidFILTER_PVL(decimal filter_pvl)
    {
        bool success = true;

        // Check min and max range of float
        if (Convert.ToInt64(filter_pvl * 1000.000M) < Convert.ToInt64(FILTER_PVL_Min * 1000.000M) || Convert.ToInt64(filter_pvl * 1000.000M) > Convert.ToInt64(FILTER_PVL_Max * 1000.000M))
        {
            success = false;
        }
        // Check that value is a multiple of increment
        else if (Convert.ToInt64(filter_pvl * 1000.000M) % Convert.ToInt64(FILTER_PVL_Increment * 1000.000M) != 0 && filter_pvl != FILTER_PVL_Max) 
        {
            success = false;
        }
        return success;
    }
    protected bool IsValidFILTER_PV(string filter_pv)
    {
        bool success = true;

        // Check min and max range of string
        if (filter_pv == null || filter_pv.Length < FILTER_PV_Min || filter_pv.Length > FILTER_PV_Max)
        {
            success = false;
        }
        return success;
    }
    protected bool IsValidFILTER_MSGL(decimal filter_msgl)
    {
        bool success = true;

        // Check min and max range of float
        if (Convert.ToInt64(filter_msgl * 1000.000M) < Convert.ToInt64(FILTER_MSGL_Min * 1000.000M) || Convert.ToInt64(filter_msgl * 1000.000M) > Convert.ToInt64(FILTER_MSGL_Max * 1000.000M))
        {
            success = false;
        }
        // Check that value is a multiple of increment
        else if (Convert.ToInt64(filter_msgl * 1000.000M) % Convert.ToInt64(FILTER_MSGL_Increment * 1000.000M) != 0 && filter_msgl != FILTER_MSGL_Max) 
        {
            success = false;
        }
        return success;
    }
    protected bool IsValidFILTER_MSG(string filter_msg)
    {
        bool success = true;

        // Check min and max range of string
        if (filter_msg == null || filter_msg.Length < FILTER_MSG_Min || filter_msg.Length > FILTER_MSG_Max)
        {
            success = false;
        }
        return success;
    }
    /// <summary>
    /// Range check against ID_Min and ID_Max, then the increment check, with ID_Max exempt as in
    /// the decimal validators.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool success = true;

        // Check min and max range of uint
        if (id < ID_Min || id > ID_Max)
        {
            success = false;
        }
        // Check that value is a multiple of increment
        else if (id % ID_Increment != 0 && id != ID_Max) 
        {
            success = false;
        }
        return success;
    }
    /// <summary>
    /// Null fails; any string of up to 255 characters passes.
    /// </summary>
    protected bool IsValidLabel(string label)
    {
        bool success = true;

        // Check min and max range of string
        if (label == null || label.Length < Label_Min || label.Length > Label_Max)
        {
            success = false;
        }
        return success;
    }

    #endregion

    /// <summary>
    /// Shared switch between SetPayloadData and OnPropertyChanged; true by default, so every
    /// accepted setter call notifies.
    /// </summary>
    bool _SendNotification = true;
  }
} // CFILTER
