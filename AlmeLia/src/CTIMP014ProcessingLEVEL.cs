/*
 * Holds the gain, mute, ramp rate, max gain, min gain, ID and label values for one processing
 * object, and converts them to and from a binary packet payload and several comma-separated text
 * forms. Every write goes through a property setter, which clamps the value to the static Max/Min,
 * then checks it with the matching IsValid method. A value that fails the check is dropped without
 * an error and the old value is kept. A value that passes raises PropertyChanged unless the
 * _SendNotification flag is cleared. The binary form uses payload type 0x3F2: a fixed 55-byte
 * block followed by a nested string payload for the label. The EPA text forms use parameter
 * numbers 1, 2, 3, 6 and 7, and the MaxParameterSize widths.
 */
#region Using directives

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;


#endregion

//==============================================================================
//
//          CTIMP014ProcessingLEVEL
//
//==============================================================================
namespace AlmeLia
{
  public class CTIMP014ProcessingLEVEL : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for all seven values, kept in one value-type field. The layout attributes have
    /// no effect on how GetPayloadData builds its bytes, because that method writes each field by
    /// hand at its own offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014ProcessingLEVEL
    {
      public Decimal LEVEL_GAIN;
      public Byte LEVEL_MUTE;
      public Int16 LEVEL_RAMP_RATE;
      public Decimal TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN;
      public Decimal TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN;
      public UInt32 ID;
      public String Label;
    }

    /// <summary>
    /// Read and written only through the properties, except by Equals, GetHashCode and IsValid,
    /// which read the raw fields directly.
    /// </summary>
    STIMP014ProcessingLEVEL _TIMP014ProcessingLEVEL;
    /// <summary>
    /// Cleared by SetPayloadData while it loads many fields, so that one summary event replaces
    /// seven per-property events. OnPropertyChanged checks it before raising.
    /// </summary>
    private bool _SendNotification = true;

    //==========================================================================
    //                          Constructors
    //==========================================================================
    #region Constructors
    public CTIMP014ProcessingLEVEL()
    {
      // Sets Label to a non-null value before the virtual SetDefaultValues runs, so Label starts
      // as a valid empty string even if an override skips it.
      _TIMP014ProcessingLEVEL.Label = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Copy constructor: this() first applies the defaults, then SetValues copies each field
    /// through its setter. Copied values are clamped and validated again. A null argument throws
    /// NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP014ProcessingLEVEL(CTIMP014ProcessingLEVEL timp014processinglevel)
      : this()
    {
      SetValues(timp014processinglevel);
    }

    ~CTIMP014ProcessingLEVEL()
    {
    }
    #endregion Constructors

    //==========================================================================
    //                          Properties
    //==========================================================================
    #region Properties
    #region LEVEL_GAIN
    public Decimal LEVEL_GAIN
    {
      get { return _TIMP014ProcessingLEVEL.LEVEL_GAIN; }

      // Clamps, then validates. For example, 30 is clamped to 20.000 and stored, and -70 becomes
      // -65.000. A value of 1.25 is inside the range but fails the 0.5 step check, so it is
      // dropped and no event fires.
      set
      {
        Decimal tmp = value;
        if (tmp > LEVEL_GAIN_Max)
        {
          tmp = LEVEL_GAIN_Max;
        }
        if (tmp < LEVEL_GAIN_Min)
        {
          tmp = LEVEL_GAIN_Min;
        }
        // When the check fails, the previous value stays in place and the caller is not told.
        if (IsValidLEVEL_GAIN(tmp))
        {
          _TIMP014ProcessingLEVEL.LEVEL_GAIN = tmp;
          OnPropertyChanged("LEVEL_GAIN");
        }
      }
    }

    /// <summary>
    /// Decimal multiplication adds the scales of its operands, so this value is 20.000, not 20. The
    /// same rule makes the default 0.000 and the minimum -65.000, and ToString shows those trailing
    /// zeros.
    /// </summary>
    public static Decimal LEVEL_GAIN_Max
    {
      get { return (Decimal)20000 * 0.001M; }
    }

    public static Decimal LEVEL_GAIN_Min
    {
      get { return (Decimal)(-65000) * 0.001M; }
    }

    public static Decimal LEVEL_GAIN_Default
    {
      get { return (Decimal)0 * 0.001M; }
    }

    /// <summary>
    /// This is 0.500. IsValidLEVEL_GAIN enforces it by checking that the value in thousandths is a
    /// multiple of 500.
    /// </summary>
    public static Decimal LEVEL_GAIN_Increment
    {
      get { return (Decimal)500 * 0.001M; }
    }

    public static Byte LEVEL_GAIN_Precision
    {
      get { return 1; }
    }

    public static bool LEVEL_GAIN_ReadOnly
    {
      get { return false; }
    }
    public static UInt32 LEVEL_GAIN_ArrayCount
    {
      get { return 0; }
    }

    public static String LEVEL_GAIN_Description
    {
      get { return "GAIN"; }
    }

    public static UInt32 LEVEL_GAIN_ParameterNumber
    {
      get { return 1; }
    }
    /// <summary>
    /// Used as the field width in GetEPAPayloadLength and in the EPA command payload text.
    /// </summary>
    public static UInt32 LEVEL_GAIN_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }

    public static UInt32 LEVEL_GAIN_PropertyID
    {
      get { return 54; }
    }
    #endregion LEVEL_GAIN

    #region LEVEL_MUTE
    public Byte LEVEL_MUTE
    {
      get { return _TIMP014ProcessingLEVEL.LEVEL_MUTE; }

      // The value is clamped to 0..2, so 5 is stored as 2. Because any byte in that range passes
      // IsValidLEVEL_MUTE, every clamped value is stored.
      set
      {
        Byte tmp = value;
        if (tmp > LEVEL_MUTE_Max)
        {
          tmp = LEVEL_MUTE_Max;
        }
        if (tmp < LEVEL_MUTE_Min)
        {
          tmp = LEVEL_MUTE_Min;
        }
        if (IsValidLEVEL_MUTE(tmp))
        {
          _TIMP014ProcessingLEVEL.LEVEL_MUTE = tmp;
          OnPropertyChanged("LEVEL_MUTE");
        }
      }
    }

    public static Byte LEVEL_MUTE_Max
    {
      get { return (Byte)2; }
    }

    public static Byte LEVEL_MUTE_Min
    {
      get { return (Byte)0; }
    }

    public static Byte LEVEL_MUTE_Default
    {
      get { return (Byte)0; }
    }

    public static Byte LEVEL_MUTE_Increment
    {
      get { return 1; }
    }

    public static Byte LEVEL_MUTE_Precision
    {
      get { return 1; }
    }

    public static bool LEVEL_MUTE_ReadOnly
    {
      get { return false; }
    }
    public static UInt32 LEVEL_MUTE_ArrayCount
    {
      get { return 0; }
    }

    public static String LEVEL_MUTE_Description
    {
      get { return "MUTE"; }
    }

    public static UInt32 LEVEL_MUTE_ParameterNumber
    {
      get { return 2; }
    }
    public static UInt32 LEVEL_MUTE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }

    public static UInt32 LEVEL_MUTE_PropertyID
    {
      get { return 2; }
    }
    #endregion LEVEL_MUTE

    #region LEVEL_RAMP_RATE
    public Int16 LEVEL_RAMP_RATE
    {
      get { return _TIMP014ProcessingLEVEL.LEVEL_RAMP_RATE; }

      // The value is clamped to -50..50. For example, -80 becomes -50 and 200 becomes 50. Every
      // clamped value then passes IsValidLEVEL_RAMP_RATE.
      set
      {
        Int16 tmp = value;
        if (tmp > LEVEL_RAMP_RATE_Max)
        {
          tmp = LEVEL_RAMP_RATE_Max;
        }
        if (tmp < LEVEL_RAMP_RATE_Min)
        {
          tmp = LEVEL_RAMP_RATE_Min;
        }
        if (IsValidLEVEL_RAMP_RATE(tmp))
        {
          _TIMP014ProcessingLEVEL.LEVEL_RAMP_RATE = tmp;
          OnPropertyChanged("LEVEL_RAMP_RATE");
        }
      }
    }

    public static Int16 LEVEL_RAMP_RATE_Max
    {
      get { return (Int16)50; }
    }

    public static Int16 LEVEL_RAMP_RATE_Min
    {
      get { return (Int16)(-50); }
    }

    public static Int16 LEVEL_RAMP_RATE_Default
    {
      // The default is 1, not 0, so a freshly built or reset object starts with a ramp rate of 1.
      get { return (Int16)1; }
    }

    public static Int16 LEVEL_RAMP_RATE_Increment
    {
      get { return 1; }
    }

    public static Byte LEVEL_RAMP_RATE_Precision
    {
      get { return 1; }
    }

    public static bool LEVEL_RAMP_RATE_ReadOnly
    {
      get { return false; }
    }
    public static UInt32 LEVEL_RAMP_RATE_ArrayCount
    {
      get { return 0; }
    }

    public static String LEVEL_RAMP_RATE_Description
    {
      get { return "RAMP_RATE"; }
    }

    public static UInt32 LEVEL_RAMP_RATE_ParameterNumber
    {
      get { return 3; }
    }
    public static UInt32 LEVEL_RAMP_RATE_MaxParameterSize
    {
      get
      {
        return 8;
      }
    }

    public static UInt32 LEVEL_RAMP_RATE_PropertyID
    {
      get { return 319; }
    }
    #endregion LEVEL_RAMP_RATE

    #region TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN
    public Decimal TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN
    {
      get { return _TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN; }

      // Uses the same range, step and scale rules as LEVEL_GAIN. No check ties this value to
      // TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN, so the two can be set in either order and to either
      // relative size.
      set
      {
        Decimal tmp = value;
        if (tmp > TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Max)
        {
          tmp = TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Max;
        }
        if (tmp < TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Min)
        {
          tmp = TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Min;
        }
        if (IsValidTIMP014ProcessingLEVEL_LEVEL_MAX_GAIN(tmp))
        {
          _TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = tmp;
          OnPropertyChanged("TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN");
        }
      }
    }

    public static Decimal TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Max
    {
      get { return (Decimal)20000 * 0.001M; }
    }

    public static Decimal TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Min
    {
      get { return (Decimal)(-65000) * 0.001M; }
    }

    /// <summary>
    /// The default equals the maximum, 20.000, while the min-gain default equals -65.000. Together
    /// the defaults span the whole allowed range.
    /// </summary>
    public static Decimal TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Default
    {
      get { return (Decimal)20000 * 0.001M; }
    }

    public static Decimal TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Increment
    {
      get { return (Decimal)500 * 0.001M; }
    }

    public static Byte TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Precision
    {
      get { return 1; }
    }

    public static bool TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_ReadOnly
    {
      get { return false; }
    }
    public static UInt32 TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_ArrayCount
    {
      get { return 0; }
    }

    public static String TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Description
    {
      get { return "MAX_GAIN"; }
    }

    public static UInt32 TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
    {
      get { return 6; }
    }
    public static UInt32 TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }

    public static UInt32 TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
    {
      get { return 426; }
    }
    #endregion TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN

    #region TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN
    public Decimal TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN
    {
      get { return _TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN; }

      // Clamped and stepped like LEVEL_GAIN. For example, -64.75 is in range but is not a multiple
      // of 0.5, so it is dropped.
      set
      {
        Decimal tmp = value;
        if (tmp > TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Max)
        {
          tmp = TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Max;
        }
        if (tmp < TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Min)
        {
          tmp = TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Min;
        }
        if (IsValidTIMP014ProcessingLEVEL_LEVEL_MIN_GAIN(tmp))
        {
          _TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = tmp;
          OnPropertyChanged("TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN");
        }
      }
    }

    public static Decimal TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Max
    {
      get { return (Decimal)20000 * 0.001M; }
    }

    public static Decimal TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Min
    {
      get { return (Decimal)(-65000) * 0.001M; }
    }

    public static Decimal TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Default
    {
      // The default is -65.000, the lowest allowed value.
      get { return (Decimal)(-65000) * 0.001M; }
    }

    public static Decimal TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Increment
    {
      get { return (Decimal)500 * 0.001M; }
    }

    public static Byte TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Precision
    {
      get { return 1; }
    }

    public static bool TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_ReadOnly
    {
      get { return false; }
    }
    public static UInt32 TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_ArrayCount
    {
      get { return 0; }
    }

    public static String TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Description
    {
      get { return "MIN_GAIN"; }
    }

    public static UInt32 TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
    {
      get { return 7; }
    }
    public static UInt32 TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }

    public static UInt32 TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
    {
      get { return 427; }
    }
    #endregion TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN

    #region ID
    public UInt32 ID
    {
      get { return _TIMP014ProcessingLEVEL.ID; }

      // Only the upper clamp can take effect for an unsigned value. For example, UInt32.MaxValue
      // is stored as 4294967040.
      set
      {
        UInt32 tmp = value;
        if (tmp > ID_Max)
        {
          tmp = ID_Max;
        }
        if (tmp < ID_Min)
        {
          tmp = ID_Min;
        }
        if (IsValidID(tmp))
        {
          _TIMP014ProcessingLEVEL.ID = tmp;
          OnPropertyChanged("ID");
        }
      }
    }

    public static UInt32 ID_Max
    {
      get { return (UInt32)4294967040; }
    }

    public static UInt32 ID_Min
    {
      get { return (UInt32)0; }
    }

    public static UInt32 ID_Default
    {
      get { return (UInt32)0; }
    }

    public static UInt32 ID_Increment
    {
      get { return (UInt32)1; }
    }

    public static Byte ID_Precision
    {
      get { return 1; }
    }

    public static bool ID_ReadOnly
    {
      get { return false; }
    }
    public static UInt32 ID_ArrayCount
    {
      get { return 0; }
    }

    public static String ID_Description
    {
      get { return ""; }
    }

    public static UInt32 ID_ParameterNumber
    {
      get { return 0; }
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
      // Evaluates to 1536 | 46 = 1582.
      get { return 6 << 8 | 0x2E; }
    }
    #endregion ID

    #region Label
    public String Label
    {
      get { return _TIMP014ProcessingLEVEL.Label; }

      // There is no clamping here. A null string, or one longer than 255 characters, is dropped
      // whole rather than truncated, and Label keeps its old text.
      set
      {
        String tmp = value;
        if (IsValidLabel(tmp))
        {
          _TIMP014ProcessingLEVEL.Label = tmp;
          OnPropertyChanged("Label");
        }
      }
    }

    /// <summary>
    /// IsValidLabel applies this value as a maximum string length of 255 characters.
    /// </summary>
    public static UInt32 Label_Max
    {
      get { return 255; }
    }

    public static UInt32 Label_Min
    {
      get { return 0; }
    }

    public static UInt32 Label_Default
    {
      get { return 0; }
    }

    public static UInt32 Label_Increment
    {
      get { return 1; }
    }

    public static Byte Label_Precision
    {
      get { return 1; }
    }

    public static bool Label_ReadOnly
    {
      get { return false; }
    }
    public static UInt32 Label_ArrayCount
    {
      get { return 0; }
    }

    public static String Label_Description
    {
      get { return ""; }
    }

    public static UInt32 Label_ParameterNumber
    {
      get { return 0; }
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
      // Evaluates to 65536 | 2 = 65538.
      get { return 1 << 16 | 0x02; }
    }
    #endregion Label
    #endregion Properties

    //==========================================================================
    //                            Methods
    //==========================================================================
    #region Methods
    public virtual void SetDefaultValues()
    {
      // Each default goes through its setter, so each assignment can raise PropertyChanged for any
      // subscribers already attached.
      LEVEL_GAIN = LEVEL_GAIN_Default;
      LEVEL_MUTE = LEVEL_MUTE_Default;
      LEVEL_RAMP_RATE = LEVEL_RAMP_RATE_Default;
      TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_Default;
      TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_Default;
      ID = ID_Default;
      Label = "";
    }

    /// <summary>
    /// Copies field by field through the setters, not by copying the struct, so each value is
    /// checked again and can raise its own event. A null source throws on the first read.
    /// </summary>
    public void SetValues(CTIMP014ProcessingLEVEL timp014processinglevel)
    {
      LEVEL_GAIN = timp014processinglevel.LEVEL_GAIN;
      LEVEL_MUTE = timp014processinglevel.LEVEL_MUTE;
      LEVEL_RAMP_RATE = timp014processinglevel.LEVEL_RAMP_RATE;
      TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = timp014processinglevel.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN;
      TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = timp014processinglevel.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN;
      ID = timp014processinglevel.ID;
      Label = timp014processinglevel.Label;
    }

    /// <summary>
    /// If other is not a CTIMP014ProcessingLEVEL, the first &amp;&amp; stops the evaluation before
    /// any cast runs. Otherwise all seven raw fields must match, and Label is compared as a string
    /// value.
    /// </summary>
    public override bool Equals(object other)
    {
      return (other is CTIMP014ProcessingLEVEL &&
        this._TIMP014ProcessingLEVEL.LEVEL_GAIN == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.LEVEL_GAIN) &&
        (this._TIMP014ProcessingLEVEL.LEVEL_MUTE == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.LEVEL_MUTE) &&
        (this._TIMP014ProcessingLEVEL.LEVEL_RAMP_RATE == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.LEVEL_RAMP_RATE) &&
        (this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN) &&
        (this._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN) &&
        (this._TIMP014ProcessingLEVEL.ID == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.ID) &&
        (this._TIMP014ProcessingLEVEL.Label == ((CTIMP014ProcessingLEVEL)other)._TIMP014ProcessingLEVEL.Label) ;
    }

    /// <summary>
    /// Combines the same seven fields that Equals compares, so equal objects get equal hashes.
    /// Unchecked lets the multiply-add wrap on overflow instead of throwing. A null Label counts as
    /// 0.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 17;
        hash = hash * 31 + _TIMP014ProcessingLEVEL.LEVEL_GAIN.GetHashCode();
        hash = hash * 31 + _TIMP014ProcessingLEVEL.LEVEL_MUTE.GetHashCode();
        hash = hash * 31 + _TIMP014ProcessingLEVEL.LEVEL_RAMP_RATE.GetHashCode();
        hash = hash * 31 + _TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN.GetHashCode();
        hash = hash * 31 + _TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN.GetHashCode();
        hash = hash * 31 + _TIMP014ProcessingLEVEL.ID.GetHashCode();
        hash = hash * 31 + (_TIMP014ProcessingLEVEL.Label == null ? 0 : _TIMP014ProcessingLEVEL.Label.GetHashCode());
        return hash;
      }
    }

    /// <summary>
    /// The per-field checks are joined with ||, so the result is true as soon as any one stored
    /// field passes its check.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidLEVEL_GAIN(_TIMP014ProcessingLEVEL.LEVEL_GAIN) ||
        IsValidLEVEL_MUTE(_TIMP014ProcessingLEVEL.LEVEL_MUTE) ||
        IsValidLEVEL_RAMP_RATE(_TIMP014ProcessingLEVEL.LEVEL_RAMP_RATE) ||
        IsValidTIMP014ProcessingLEVEL_LEVEL_MAX_GAIN(_TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN) ||
        IsValidTIMP014ProcessingLEVEL_LEVEL_MIN_GAIN(_TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN) ||
        IsValidID(_TIMP014ProcessingLEVEL.ID) ||
        IsValidLabel(_TIMP014ProcessingLEVEL.Label)
      ;
    }

    /// <summary>
    /// Builds the binary form. On any exception it returns false, and payload may be left partly
    /// filled.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool retVal = true;

      // This payload type is the same value SetPayloadData requires before it will decode
      // anything.
      C1Packet.InitPayload(out payload, 0x3F2, 2);
      try
      {
        C1Packet.SPayload tmpPayload;
        // The label is serialized first, so its length is known before the buffer is sized.
        tmpPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingLEVEL.Label, 0);
        UInt32 pos = 0;
        // The fixed block is 16+1+2+16+16+4 = 55 bytes: three Decimal-sized slots, one byte, one
        // Int16 and one UInt32. The label payload bytes follow at offset 55.
        UInt32 size = (UInt32)55 + tmpPayload.Header.PayloadLength;
        payload.Payload = new Byte[size];

        // Writes the 4 bytes of a Single into the first 16-byte slot. The remaining 12 bytes stay
        // zero from the new array. BitConverter uses the machine's byte order.
        BitConverter.GetBytes((Single)_TIMP014ProcessingLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, pos);
        pos += sizeof(Decimal);
        // The mute byte sits at offset 16, and the ramp rate follows at offset 17.
        payload.Payload[pos++] = _TIMP014ProcessingLEVEL.LEVEL_MUTE;

        BitConverter.GetBytes(_TIMP014ProcessingLEVEL.LEVEL_RAMP_RATE).CopyTo(payload.Payload, pos);
        pos += sizeof(Int16);

        // The max gain takes the slot at offset 19, and the min gain the slot at offset 35.
        BitConverter.GetBytes((Single)_TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, pos);
        pos += sizeof(Decimal);

        BitConverter.GetBytes((Single)_TIMP014ProcessingLEVEL.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, pos);
        pos += sizeof(Decimal);

        // The ID occupies offsets 51 to 54.
        BitConverter.GetBytes(_TIMP014ProcessingLEVEL.ID).CopyTo(payload.Payload, pos);
        pos += sizeof(UInt32);

        // The nested label payload starts at offset 55.
        C1Packet.PayloadToByteArray(tmpPayload).CopyTo(payload.Payload, (int)pos);
        pos += tmpPayload.Header.PayloadLength;

        // Called last so that the header reflects the finished Payload array.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        retVal =  false;
      }
      return retVal;
    }

    /// <summary>
    /// Decodes the layout written by GetPayloadData, using the same offsets. Fields are assigned
    /// one by one through their setters, so a failure part way through leaves the earlier fields
    /// already updated.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool retVal = true;
      // Any other payload type returns false and leaves the object unchanged.
      if (payload.Header.PayloadType == 0x3F2)
      {
        try
        {
          // When notifications are off, the per-property events below are suppressed and one
          // summary event is raised at the end instead.
          if (sendNotifications == false)
          {
            _SendNotification = false;
          }

          UInt32 pos = 0;
          // The gain is read back as a Single and widened to Decimal. A float that is not on the
          // 0.5 step is rejected by the setter, and the old gain is kept.
          LEVEL_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
          pos += (UInt32)sizeof(Decimal);
          LEVEL_MUTE = payload.Payload[pos++];
          LEVEL_RAMP_RATE = BitConverter.ToInt16(payload.Payload, (int)pos);
          pos += (UInt32)sizeof(Int16);
          TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
          pos += (UInt32)sizeof(Decimal);
          TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)pos);
          pos += (UInt32)sizeof(Decimal);
          // A copy keeps this object's own ID, but pos still advances past the ID bytes so that
          // the label is read from offset 55.
          if (isCopy == false)
          {
            ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
          }
          pos += sizeof(UInt32);
          // ByteArrayToPayload reads the nested label payload starting at pos, and takes pos by
          // ref.
          C1Packet.SPayload tmpPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
          // The label is decoded as UTF-8. A decoded string longer than 255 characters is dropped
          // by the Label setter.
          Label = System.Text.Encoding.UTF8.GetString(tmpPayload.Payload);
          if (sendNotifications == false)
          {
            _SendNotification = true;
            // The summary event uses the name "TIMP014ProcessingLEVEL" rather than a property
            // name, so handlers must treat it as a refresh of every field.
            OnPropertyChanged("TIMP014ProcessingLEVEL");
          }
        }
        catch
        {
          // Restores notifications so that a failed load does not leave events muted. No summary
          // event fires on this path.
          _SendNotification = true;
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
    /// Builds the shared prefix "1,&lt;ID&gt;,". For example, ID 5 gives "1,5,".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = "" + 1 + "," + ID + ",";
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends one CRLF-terminated line per parameter, for parameters 1, 2, 3, 6 and 7. Gain -3.5
    /// with prefix "1,5," gives "1,5,1,1,-3.5". Decimals are formatted with the invariant culture
    /// so the separator is always '.'. ID and Label are not written.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString +=
        configBeginning + 1 + "," + 1 + "," + LEVEL_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n";
      configString +=
        configBeginning + 1 + "," + 2 + "," + LEVEL_MUTE + "\r\n";
      configString +=
        configBeginning + 1 + "," + 3 + "," + LEVEL_RAMP_RATE + "\r\n";
      configString +=
        configBeginning + 1 + "," + 6 + "," + TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n";
      configString +=
        configBeginning + 1 + "," + 7 + "," + TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n";
    }

    /// <summary>
    /// Replaces configString instead of appending to it. ID 5 yields "1,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = "" + 1 + "," + ID + "";
    }

    /// <summary>
    /// Only sub-block 1 with parameter 1, 2, 3, 6 or 7 sets macrostring. Any other combination
    /// leaves it unchanged.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      switch (subBlockNumber)
      {
        case 1:
          switch (parameterNumber)
          {
            case 1:
              macrostring = prefix + "," + LEVEL_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture);
              break;
            case 2:
              macrostring = prefix + "," + LEVEL_MUTE;
              break;
            case 3:
              macrostring = prefix + "," + LEVEL_RAMP_RATE;
              break;
            case 6:
              macrostring = prefix + "," + TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture);
              break;
            case 7:
              macrostring = prefix + "," + TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture);
              break;
          }
          break;
      }
    }

    /// <summary>
    /// The widths are 7+3+8+6+6+0, so the result is the string "30". Label is not counted.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      UInt32 length =
        (UInt32)LEVEL_GAIN_MaxParameterSize +
        (UInt32)LEVEL_MUTE_MaxParameterSize +
        (UInt32)LEVEL_RAMP_RATE_MaxParameterSize +
        (UInt32)TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
        (UInt32)TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
        (UInt32)ID_MaxParameterSize;
      payloadLength = "" + length + "";
    }

    /// <summary>
    /// Appends the five numeric parameters in order, each at its MaxParameterSize width. ID and
    /// Label are left out. The order must match SetEPACommandPayload.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload +=
        C1Packet.ConvertNumberToString(this.LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, this.LEVEL_GAIN.ToString().Length) +
        C1Packet.ConvertNumberToString(this.LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, this.LEVEL_MUTE.ToString().Length) +
        C1Packet.ConvertNumberToString(this.LEVEL_RAMP_RATE, LEVEL_RAMP_RATE_MaxParameterSize, this.LEVEL_RAMP_RATE.ToString().Length) +
        C1Packet.ConvertNumberToString(this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN, TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length) +
        C1Packet.ConvertNumberToString(this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN, TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length)
        ;
    }

    /// <summary>
    /// Reads back the five fields in the same order GetEPACommandPayload writes them.
    /// ConvertStringToNumber advances currParameterPos past each field. Each value then goes
    /// through its setter.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int currParameterPos = 0;
      LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref currParameterPos, LEVEL_GAIN_MaxParameterSize);
      // Convert.ToByte and Convert.ToInt16 throw if the parsed number does not fit their type.
      // That happens before the setter's clamping can act, and the fields read earlier stay set.
      LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currParameterPos, LEVEL_MUTE_MaxParameterSize));
      LEVEL_RAMP_RATE = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref currParameterPos, LEVEL_RAMP_RATE_MaxParameterSize));
      TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref currParameterPos, TIMP014ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
      TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref currParameterPos, TIMP014ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
    }
    #endregion Methods

    //==========================================================================
    //                        Validation
    //==========================================================================
    #region Validation
    protected bool IsValidLEVEL_GAIN(Decimal level_gain)
    {
      // Works in thousandths, so the bounds are -65000 and 20000 and the step is 500.
      bool retVal = true;
      // Convert.ToInt64 rounds the scaled value. For example, 0.5002 becomes 500.2, which rounds
      // to 500 and passes, and the unrounded 0.5002 is what the setter stores.
      if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64((Decimal)(-65000) * 0.001M * 1000)) ||
          (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64((Decimal)20000 * 0.001M * 1000)))
      {
        retVal = false;
      }
      else if (((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64((Decimal)500 * 0.001M * 1000)) != 0) &&
              (level_gain != (Decimal)20000 * 0.001M))
      {
        // Reached when the scaled value is not a multiple of 500. For example, -0.25 gives -250 %
        // 500 = -250, so the check fails.
        retVal = false;
      }
      return retVal;
    }

    protected bool IsValidLEVEL_MUTE(Byte level_mute)
    {
      // Any integer modulo 1 is zero, so only the 0..2 range test can reject a value.
      bool retVal = true;
      if ((level_mute < (Byte)0) ||
         (level_mute > (Byte)2))
      {
        retVal = false;
      }
      else if (((level_mute - 0) % 1) != 0 &&
              (level_mute != (Byte)2))
      {
        retVal = false;
      }
      return retVal;
    }

    protected bool IsValidLEVEL_RAMP_RATE(Int16 level_ramp_rate)
    {
      // Only the -50..50 range test can reject a value, because the modulo-1 test is always zero.
      bool retVal = true;
      if ((level_ramp_rate < (Int16)(-50)) ||
         (level_ramp_rate > (Int16)50))
      {
        retVal = false;
      }
      else if (((level_ramp_rate - (-50)) % 1) != 0 &&
              (level_ramp_rate != (Int16)50))
      {
        retVal = false;
      }
      return retVal;
    }

    protected bool IsValidTIMP014ProcessingLEVEL_LEVEL_MAX_GAIN(Decimal timp014processinglevel_level_max_gain)
    {
      // Uses the same thousandths arithmetic as IsValidLEVEL_GAIN. For example, 19.5 gives 19500,
      // which is a multiple of 500, so it passes.
      bool retVal = true;
      if ((Convert.ToInt64(timp014processinglevel_level_max_gain * 1000) < Convert.ToInt64((Decimal)(-65000) * 0.001M * 1000)) ||
          (Convert.ToInt64(timp014processinglevel_level_max_gain * 1000) > Convert.ToInt64((Decimal)20000 * 0.001M * 1000)))
      {
        retVal = false;
      }
      else if (((Convert.ToInt64(timp014processinglevel_level_max_gain * 1000) % Convert.ToInt64((Decimal)500 * 0.001M * 1000)) != 0) &&
              (timp014processinglevel_level_max_gain != (Decimal)20000 * 0.001M))
      {
        retVal = false;
      }
      return retVal;
    }

    protected bool IsValidTIMP014ProcessingLEVEL_LEVEL_MIN_GAIN(Decimal timp014processinglevel_level_min_gain)
    {
      // Uses the same range and step as the other gain checks. For example, -65 gives -65000 % 500
      // = 0, so it passes.
      bool retVal = true;
      if ((Convert.ToInt64(timp014processinglevel_level_min_gain * 1000) < Convert.ToInt64((Decimal)(-65000) * 0.001M * 1000)) ||
          (Convert.ToInt64(timp014processinglevel_level_min_gain * 1000) > Convert.ToInt64((Decimal)20000 * 0.001M * 1000)))
      {
        retVal = false;
      }
      else if (((Convert.ToInt64(timp014processinglevel_level_min_gain * 1000) % Convert.ToInt64((Decimal)500 * 0.001M * 1000)) != 0) &&
              (timp014processinglevel_level_min_gain != (Decimal)20000 * 0.001M))
      {
        retVal = false;
      }
      return retVal;
    }

    protected bool IsValidID(UInt32 id)
    {
      // The unsigned range 0..4294967040 is the only test that can fail.
      bool retVal = true;
      if ((id < (UInt32)0) ||
         (id > (UInt32)4294967040))
      {
        retVal = false;
      }
      else if (((id - 0) % 1) != 0 &&
              (id != (UInt32)4294967040))
      {
        retVal = false;
      }
      return retVal;
    }

    protected bool IsValidLabel(String label)
    {
      // Rejects null and any string longer than 255 characters. An empty string passes.
      bool retVal = true;
      if (label == null ||
        (label.Length < 0) ||
        (label.Length > 255))
      {
        retVal = false;
      }
      return retVal;
    }
    #endregion Validation

    //==========================================================================
    //                        Notification
    //==========================================================================
    #region Notification
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the event only when there are subscribers and notifications are not suspended by
    /// SetPayloadData.
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
      if (PropertyChanged != null &&
        _SendNotification == true)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion Notification
  }
}
