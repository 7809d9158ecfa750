/*
 * Holds one filter's settings in a private struct: a type code, three decimal values, an enable
 * code, a short string, an ID and a label. It moves those settings to and from several outside
 * forms. Each numeric setter clamps its input to the static Min/Max, and every setter keeps a
 * value only if its IsValid check passes, raising PropertyChanged for each accepted change.
 * GetPayloadData and SetPayloadData write and read a binary payload of type 1008, the GetEPA
 * methods emit comma-separated configuration and macro text, and GetEPACommandPayload and
 * SetEPACommandPayload build and parse a fixed-width string. The static member blocks supply the
 * limits, parameter numbers and field widths these paths share, and _SendNotification lets
 * SetPayloadData silence the per-property events during a bulk load.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
  /// <summary>
  /// Bindable wrapper over STIMP013ProcessingFILTER_14. Apart from the constructor's two string
  /// initialisations, the public methods write fields only through the property setters, so
  /// validation and change events live in one place.
  /// </summary>
  public class CTIMP013ProcessingFILTER_14 : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for every property. Equals and GetPayloadData read its fields directly and
    /// bypass the getters, while writes go through the setters.
    /// </summary>
    private STIMP013ProcessingFILTER_14 _TIMP013ProcessingFILTER_14;
    /// <summary>
    /// Gate checked by OnPropertyChanged. SetPayloadData turns it off for a silent bulk load and
    /// turns it back on when done or on failure. It starts true, so changes notify by default.
    /// </summary>
    private bool _SendNotification = true;

    #region Constructors

    public CTIMP013ProcessingFILTER_14()
    {
      // The struct's strings start null. Setting them to empty first keeps FILTER_14_ALL and Label
      // non-null even if an override of the virtual SetDefaultValues does not assign them.
      _TIMP013ProcessingFILTER_14.FILTER_14_ALL = string.Empty;
      _TIMP013ProcessingFILTER_14.Label = string.Empty;
      // No handler can be attached yet, so the setter calls inside SetDefaultValues raise no
      // events here.
      this.SetDefaultValues();
    }

    /// <summary>
    /// Runs the parameterless constructor first, so defaults are in place, then copies the source
    /// through the setters. A null source throws when SetValues reads it.
    /// </summary>
    public CTIMP013ProcessingFILTER_14(CTIMP013ProcessingFILTER_14 timp013processingfilter_14) : this()
    {
      this.SetValues(timp013processingfilter_14);
    }

    //Destructor
    ~CTIMP013ProcessingFILTER_14() { }

    #endregion

    #region Public Properties

    public Byte FILTER_14_TYPE
    {
      get
      {
        return _TIMP013ProcessingFILTER_14.FILTER_14_TYPE;
      }
      set
      {
        // Clamping happens before validation, so a value above 0x0B becomes 0x0B and is stored
        // rather than rejected.
        Byte tempValue = value;
        if (tempValue > FILTER_14_TYPE_Max)
        {
          tempValue = FILTER_14_TYPE_Max;
        }
        if (tempValue < FILTER_14_TYPE_Min)
        {
          tempValue = FILTER_14_TYPE_Min;
        }
        // A value that fails this check is dropped silently: the old value stays and no event is
        // raised.
        if (IsValidFILTER_14_TYPE(tempValue))
        {
          _TIMP013ProcessingFILTER_14.FILTER_14_TYPE = tempValue;
          OnPropertyChanged("FILTER_14_TYPE");
        }
      }
    }

    public Decimal FILTER_14_FCY
    {
      get
      {
        return _TIMP013ProcessingFILTER_14.FILTER_14_FCY;
      }
      set
      {
        // Example: 25000 clamps to 20000.000 and is stored. 1000.005 stays in range but fails the
        // 0.010 step test in IsValidFILTER_14_FCY, so the setter keeps the previous frequency and
        // raises nothing.
        Decimal tempValue = value;
        if (tempValue > FILTER_14_FCY_Max)
        {
          tempValue = FILTER_14_FCY_Max;
        }
        if (tempValue < FILTER_14_FCY_Min)
        {
          tempValue = FILTER_14_FCY_Min;
        }
        if (IsValidFILTER_14_FCY(tempValue))
        {
          _TIMP013ProcessingFILTER_14.FILTER_14_FCY = tempValue;
          OnPropertyChanged("FILTER_14_FCY");
        }
      }
    }

    public Decimal FILTER_14_GAIN
    {
      get
      {
        return _TIMP013ProcessingFILTER_14.FILTER_14_GAIN;
      }
      set
      {
        // Example: -20 clamps to -15.000. -3.25 is accepted, while -3.255 is off the 0.010 step
        // and ignored.
        Decimal tempValue = value;
        if (tempValue > FILTER_14_GAIN_Max)
        {
          tempValue = FILTER_14_GAIN_Max;
        }
        if (tempValue < FILTER_14_GAIN_Min)
        {
          tempValue = FILTER_14_GAIN_Min;
        }
        if (IsValidFILTER_14_GAIN(tempValue))
        {
          _TIMP013ProcessingFILTER_14.FILTER_14_GAIN = tempValue;
          OnPropertyChanged("FILTER_14_GAIN");
        }
      }
    }

    public Decimal FILTER_14_BW
    {
      get
      {
        return _TIMP013ProcessingFILTER_14.FILTER_14_BW;
      }
      set
      {
        // Example: 0.01 clamps up to 0.050 and 7 clamps down to 5.000, both then stored.
        Decimal tempValue = value;
        if (tempValue > FILTER_14_BW_Max)
        {
          tempValue = FILTER_14_BW_Max;
        }
        if (tempValue < FILTER_14_BW_Min)
        {
          tempValue = FILTER_14_BW_Min;
        }
        if (IsValidFILTER_14_BW(tempValue))
        {
          _TIMP013ProcessingFILTER_14.FILTER_14_BW = tempValue;
          OnPropertyChanged("FILTER_14_BW");
        }
      }
    }

    public Byte FILTER_14_ENABLE
    {
      get
      {
        return _TIMP013ProcessingFILTER_14.FILTER_14_ENABLE;
      }
      set
      {
        // Only 0, 1 and 2 survive; 5 clamps to 2.
        Byte tempValue = value;
        if (tempValue > FILTER_14_ENABLE_Max)
        {
          tempValue = FILTER_14_ENABLE_Max;
        }
        if (tempValue < FILTER_14_ENABLE_Min)
        {
          tempValue = FILTER_14_ENABLE_Min;
        }
        if (IsValidFILTER_14_ENABLE(tempValue))
        {
          _TIMP013ProcessingFILTER_14.FILTER_14_ENABLE = tempValue;
          OnPropertyChanged("FILTER_14_ENABLE");
        }
      }
    }

    public String FILTER_14_ALL
    {
      get
      {
        return _TIMP013ProcessingFILTER_14.FILTER_14_ALL;
      }
      set
      {
        // Strings are neither clamped nor truncated. Null, or anything longer than three
        // characters, is rejected whole and the old value kept.
        String tempValue = value;
        if (IsValidFILTER_14_ALL(tempValue))
        {
          _TIMP013ProcessingFILTER_14.FILTER_14_ALL = tempValue;
          OnPropertyChanged("FILTER_14_ALL");
        }
      }
    }

    public UInt32 ID
    {
      get
      {
        return _TIMP013ProcessingFILTER_14.ID;
      }
      set
      {
        // Values above 0xFFFFFF00 clamp to 0xFFFFFF00. With Min 0 and Increment 1, every clamped
        // value then passes IsValidID.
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
          _TIMP013ProcessingFILTER_14.ID = tempValue;
          OnPropertyChanged("ID");
        }
      }
    }
    
    public String Label
    {
      get
      {
        return _TIMP013ProcessingFILTER_14.Label;
      }
      set
      {
        // A string over 255 characters is rejected, not cut, and null is rejected too.
        String tempValue = value;
        if (IsValidLabel(tempValue))
        {
          _TIMP013ProcessingFILTER_14.Label = tempValue;
          OnPropertyChanged("Label");
        }
      }
    }

    #endregion

    #region Public Static Member Information

    /// <summary>
    /// Metadata for TYPE. Max, Min and Increment drive the setter's clamp and
    /// IsValidFILTER_14_TYPE, ParameterNumber labels the value in the EPA config and macro strings,
    /// and MaxParameterSize is its width in the command payload. The remaining entries are not read
    /// within this class.
    /// </summary>
    public static Byte FILTER_14_TYPE_Max { get { return 0x0B; } }
    public static Byte FILTER_14_TYPE_Min { get { return 0x00; } }
    public static Byte FILTER_14_TYPE_Default { get { return 0x00; } }
    public static Byte FILTER_14_TYPE_Increment { get { return 0x01; } }
    public static Byte FILTER_14_TYPE_Precision { get { return 0x01; } }
    public static Boolean FILTER_14_TYPE_ReadOnly { get { return (bool) false; } }
    public static UInt32 FILTER_14_TYPE_ArrayCount { get { return 0x00000000; } }
    public static String FILTER_14_TYPE_Description { get { return "TYPE"; } }
    public static UInt32 FILTER_14_TYPE_ParameterNumber { get { return 0x00000001; } }
    public static UInt32 FILTER_14_TYPE_MaxParameterSize { get { return 0x00000003; } }
    public static UInt32 FILTER_14_TYPE_PropertyID { get { return 0x0000017A; } }

    /// <summary>
    /// Validation scales Min, Max and Increment by 1000 to whole numbers, giving a range of 20000
    /// to 20000000 in steps of 10. Default 1000.000 matches the literal SetDefaultValues uses.
    /// </summary>
    public static Decimal FILTER_14_FCY_Max { get { return 20000.000M; } }
    public static Decimal FILTER_14_FCY_Min { get { return 20.000M; } }
    public static Decimal FILTER_14_FCY_Default { get { return 1000.000M; } }
    public static Decimal FILTER_14_FCY_Increment { get { return 0.010M; } }
    public static Byte FILTER_14_FCY_Precision { get { return 0x02; } }
    public static Boolean FILTER_14_FCY_ReadOnly { get { return (bool) false; } }
    public static UInt32 FILTER_14_FCY_ArrayCount { get { return 0x00000000; } }
    public static String FILTER_14_FCY_Description { get { return "FCY"; } }
    public static UInt32 FILTER_14_FCY_ParameterNumber { get { return 0x00000002; } }
    public static UInt32 FILTER_14_FCY_MaxParameterSize { get { return 0x0000000A; } }
    public static UInt32 FILTER_14_FCY_PropertyID { get { return 0x0000017B; } }

    /// <summary>
    /// Scaled by 1000, GAIN spans -15000 to 15000 in steps of 10, so any gain within ±15 with at
    /// most two decimals is on step.
    /// </summary>
    public static Decimal FILTER_14_GAIN_Max { get { return 15.000M; } }
    public static Decimal FILTER_14_GAIN_Min { get { return -15.000M; } }
    public static Decimal FILTER_14_GAIN_Default { get { return 0.000M; } }
    public static Decimal FILTER_14_GAIN_Increment { get { return 0.010M; } }
    public static Byte FILTER_14_GAIN_Precision { get { return 0x02; } }
    public static Boolean FILTER_14_GAIN_ReadOnly { get { return (bool) false; } }
    public static UInt32 FILTER_14_GAIN_ArrayCount { get { return 0x00000000; } }
    public static String FILTER_14_GAIN_Description { get { return "GAIN"; } }
    public static UInt32 FILTER_14_GAIN_ParameterNumber { get { return 0x00000003; } }
    public static UInt32 FILTER_14_GAIN_MaxParameterSize { get { return 0x00000007; } }
    public static UInt32 FILTER_14_GAIN_PropertyID { get { return 0x0000017C; } }

    /// <summary>
    /// Scaled by 1000, BW runs from 50 to 5000 with a step of 1, so any in-range value with up to
    /// three decimals passes the step test.
    /// </summary>
    public static Decimal FILTER_14_BW_Max { get { return 5.000M; } }
    public static Decimal FILTER_14_BW_Min { get { return 0.050M; } }
    public static Decimal FILTER_14_BW_Default { get { return 0.330M; } }
    public static Decimal FILTER_14_BW_Increment { get { return 0.001M; } }
    public static Byte FILTER_14_BW_Precision { get { return 0x02; } }
    public static Boolean FILTER_14_BW_ReadOnly { get { return (bool) false; } }
    public static UInt32 FILTER_14_BW_ArrayCount { get { return 0x00000000; } }
    public static String FILTER_14_BW_Description { get { return "BW"; } }
    public static UInt32 FILTER_14_BW_ParameterNumber { get { return 0x00000004; } }
    public static UInt32 FILTER_14_BW_MaxParameterSize { get { return 0x00000007; } }
    public static UInt32 FILTER_14_BW_PropertyID { get { return 0x0000017D; } }

    /// <summary>
    /// ENABLE accepts 0 through 2, but the command payload still gives it six characters.
    /// </summary>
    public static Byte FILTER_14_ENABLE_Max { get { return 0x02; } }
    public static Byte FILTER_14_ENABLE_Min { get { return 0x00; } }
    public static Byte FILTER_14_ENABLE_Default { get { return 0x00; } }
    public static Byte FILTER_14_ENABLE_Increment { get { return 0x01; } }
    public static Byte FILTER_14_ENABLE_Precision { get { return 0x01; } }
    public static Boolean FILTER_14_ENABLE_ReadOnly { get { return (bool) false; } }
    public static UInt32 FILTER_14_ENABLE_ArrayCount { get { return 0x00000000; } }
    public static String FILTER_14_ENABLE_Description { get { return "ENABLE"; } }
    public static UInt32 FILTER_14_ENABLE_ParameterNumber { get { return 0x00000005; } }
    public static UInt32 FILTER_14_ENABLE_MaxParameterSize { get { return 0x00000006; } }
    public static UInt32 FILTER_14_ENABLE_PropertyID { get { return 0x0000017E; } }

    /// <summary>
    /// ALL is a string, so only ParameterNumber and MaxParameterSize (3) are read here.
    /// IsValidFILTER_14_ALL repeats the 3 as a literal, so both must change together.
    /// </summary>
    public static UInt32 FILTER_14_ALL_Max { get { return 0x00000003; } }
    public static UInt32 FILTER_14_ALL_Min { get { return 0x00000000; } }
    public static UInt32 FILTER_14_ALL_Default { get { return 0x00000001; } }
    public static UInt32 FILTER_14_ALL_Increment { get { return 0x00000001; } }
    public static Byte FILTER_14_ALL_Precision { get { return 0x01; } }
    public static Boolean FILTER_14_ALL_ReadOnly { get { return (bool) false; } }
    public static UInt32 FILTER_14_ALL_ArrayCount { get { return 0x00000000; } }
    public static String FILTER_14_ALL_Description { get { return "ALL"; } }
    public static UInt32 FILTER_14_ALL_ParameterNumber { get { return 0x00000006; } }
    public static UInt32 FILTER_14_ALL_MaxParameterSize { get { return 0x00000003; } }
    public static UInt32 FILTER_14_ALL_PropertyID { get { return 0x0000017F; } }

    /// <summary>
    /// ParameterNumber 0 and MaxParameterSize 0 mean ID adds nothing to GetEPAPayloadLength. Its
    /// Max 0xFFFFFF00 is the setter's clamp ceiling.
    /// </summary>
    public static UInt32 ID_Max { get { return 0xFFFFFF00; } }
    public static UInt32 ID_Min { get { return 0x00000000; } }
    public static UInt32 ID_Default { get { return 0x00000000; } }
    public static UInt32 ID_Increment { get { return 0x00000001; } }
    public static Byte ID_Precision { get { return 0x01; } }
    public static Boolean ID_ReadOnly { get { return (bool) false; } }
    public static UInt32 ID_ArrayCount { get { return 0x00000000; } }
    public static String ID_Description { get { return ""; } }
    public static UInt32 ID_ParameterNumber { get { return 0x00000000; } }
    public static UInt32 ID_MaxParameterSize { get { return 0x00000000; } }
    public static UInt32 ID_PropertyID { get { return 0x0000062E; } }

    /// <summary>
    /// Label_Max (255) matches the literal length limit in IsValidLabel. Label is carried in the
    /// binary payload but in none of the EPA strings.
    /// </summary>
    public static UInt32 Label_Max { get { return 0x000000FF; } }
    public static UInt32 Label_Min { get { return 0x00000000; } }
    public static UInt32 Label_Default { get { return 0x00000000; } }
    public static UInt32 Label_Increment { get { return 0x00000001; } }
    public static Byte Label_Precision { get { return 0x01; } }
    public static Boolean Label_ReadOnly { get { return (bool) false; } }
    public static UInt32 Label_ArrayCount { get { return 0x00000000; } }
    public static String Label_Description { get { return ""; } }
    public static UInt32 Label_ParameterNumber { get { return 0x00000000; } }
    public static UInt32 Label_MaxParameterSize { get { return 0x00000000; } }
    public static UInt32 Label_PropertyID { get { return 0x00010002; } }

    #endregion

    #region Public Methods

    // Set object members to the default values
    public virtual void SetDefaultValues()
    {
      // Assigning through the setters validates the defaults and, once a handler is attached,
      // raises one event per property. These literals duplicate the _Default members, so changing
      // a default means changing both.
      this.FILTER_14_TYPE = 0;
      this.FILTER_14_FCY = 1000.000M;
      this.FILTER_14_GAIN = 0.000M;
      this.FILTER_14_BW = 0.330M;
      this.FILTER_14_ENABLE = 0;
      this.FILTER_14_ALL = "";
      this.ID = 0;
      this.Label = "";
    }

    // Copies the data from the object specified as a parameter into this object
    public void SetValues(CTIMP013ProcessingFILTER_14 timp013processingfilter_14)
    {
      // Copies property by property through the setters, so each accepted field raises its own
      // PropertyChanged event. Unlike SetPayloadData, there is no option here to silence them.
      this.FILTER_14_TYPE = timp013processingfilter_14.FILTER_14_TYPE;
      this.FILTER_14_FCY = timp013processingfilter_14.FILTER_14_FCY;
      this.FILTER_14_GAIN = timp013processingfilter_14.FILTER_14_GAIN;
      this.FILTER_14_BW = timp013processingfilter_14.FILTER_14_BW;
      this.FILTER_14_ENABLE = timp013processingfilter_14.FILTER_14_ENABLE;
      this.FILTER_14_ALL = timp013processingfilter_14.FILTER_14_ALL;
      this.ID = timp013processingfilter_14.ID;
      this.Label = timp013processingfilter_14.Label;
    }

    // Compares two objects to determine if they are the same
    public override bool Equals(Object other)
    {
      // Compares all eight stored fields, ID and Label included. Decimal equality ignores scale,
      // so 1000M and 1000.000M match, and strings compare by value.
      return other is CTIMP013ProcessingFILTER_14 && 
      this._TIMP013ProcessingFILTER_14.FILTER_14_TYPE == ((CTIMP013ProcessingFILTER_14)(other))._TIMP013ProcessingFILTER_14.FILTER_14_TYPE &&
      this._TIMP013ProcessingFILTER_14.FILTER_14_FCY == ((CTIMP013ProcessingFILTER_14)(other))._TIMP013ProcessingFILTER_14.FILTER_14_FCY &&
      this._TIMP013ProcessingFILTER_14.FILTER_14_GAIN == ((CTIMP013ProcessingFILTER_14)(other))._TIMP013ProcessingFILTER_14.FILTER_14_GAIN &&
      this._TIMP013ProcessingFILTER_14.FILTER_14_BW == ((CTIMP013ProcessingFILTER_14)(other))._TIMP013ProcessingFILTER_14.FILTER_14_BW &&
      this._TIMP013ProcessingFILTER_14.FILTER_14_ENABLE == ((CTIMP013ProcessingFILTER_14)(other))._TIMP013ProcessingFILTER_14.FILTER_14_ENABLE &&
      this._TIMP013ProcessingFILTER_14.FILTER_14_ALL == ((CTIMP013ProcessingFILTER_14)(other))._TIMP013ProcessingFILTER_14.FILTER_14_ALL &&
      this._TIMP013ProcessingFILTER_14.ID == ((CTIMP013ProcessingFILTER_14)(other))._TIMP013ProcessingFILTER_14.ID &&
      this._TIMP013ProcessingFILTER_14.Label == ((CTIMP013ProcessingFILTER_14)(other))._TIMP013ProcessingFILTER_14.Label;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    // Checks if the data contained in this object is valid
    public virtual bool IsValid()
    {
      return 
      this.IsValidFILTER_14_TYPE(_TIMP013ProcessingFILTER_14.FILTER_14_TYPE) || 
      this.IsValidFILTER_14_FCY(_TIMP013ProcessingFILTER_14.FILTER_14_FCY) || 
      this.IsValidFILTER_14_GAIN(_TIMP013ProcessingFILTER_14.FILTER_14_GAIN) || 
      this.IsValidFILTER_14_BW(_TIMP013ProcessingFILTER_14.FILTER_14_BW) || 
      this.IsValidFILTER_14_ENABLE(_TIMP013ProcessingFILTER_14.FILTER_14_ENABLE) || 
      this.IsValidFILTER_14_ALL(_TIMP013ProcessingFILTER_14.FILTER_14_ALL) || 
      this.IsValidID(_TIMP013ProcessingFILTER_14.ID) || 
      this.IsValidLabel(_TIMP013ProcessingFILTER_14.Label);
    }
    /// <summary>
    /// Copies the configuration data into the structure passed in
    /// </summary>
    /// <param name="payload">Structure to copy the data into</param>
    /// <returns>True if successful</returns>
    public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
    {
      // The out payload is assigned by InitPayload before the try, so it is defined even when
      // false is returned.
      bool success = true;
      // Payload type 1008 is the value SetPayloadData requires before it will read a payload back.
      C1Packet.InitPayload(out payload, 1008, 2);
      try
      {
        // ALL and Label are wrapped as nested string payloads first, because their encoded sizes
        // are needed to size the outer array.
        C1Packet.SPayload tempFILTER_14_ALL = C1Packet.CreateStringPayload(this._TIMP013ProcessingFILTER_14.FILTER_14_ALL, 0);
        C1Packet.SPayload tempLabel = C1Packet.CreateStringPayload(this._TIMP013ProcessingFILTER_14.Label, 0);

        UInt32 tempPayloadIndex = 0;
        UInt32 tempPayloadLength = 0;
        // The fixed part is 50 bytes: 1 byte TYPE, three 16-byte slots for FCY, GAIN and BW, and 1
        // byte ENABLE. The 4 is the ID. Example: nested lengths of 10 for ALL and 12 for Label
        // give 50 + 10 + 4 + 12 = 76 bytes.
        tempPayloadLength = (50 + tempFILTER_14_ALL.Header.PayloadLength + 4 + tempLabel.Header.PayloadLength);
        payload.Payload = new byte[tempPayloadLength];

        payload.Payload[tempPayloadIndex++] = (this._TIMP013ProcessingFILTER_14.FILTER_14_TYPE);
        // BitConverter writes a 4-byte float in host byte order into the first bytes of a 16-byte
        // slot, and the other 12 stay zero from the new array. The cast to float keeps about seven
        // significant digits, so 0.330 travels as the nearest float.
        BitConverter.GetBytes((float)this._TIMP013ProcessingFILTER_14.FILTER_14_FCY).CopyTo(payload.Payload, tempPayloadIndex);
        tempPayloadIndex += 16;
        BitConverter.GetBytes((float)this._TIMP013ProcessingFILTER_14.FILTER_14_GAIN).CopyTo(payload.Payload, tempPayloadIndex);
        tempPayloadIndex += 16;
        BitConverter.GetBytes((float)this._TIMP013ProcessingFILTER_14.FILTER_14_BW).CopyTo(payload.Payload, tempPayloadIndex);
        tempPayloadIndex += 16;
        // ENABLE sits at offset 49, right after the three slots (1 + 3 × 16).
        payload.Payload[tempPayloadIndex++] = (this._TIMP013ProcessingFILTER_14.FILTER_14_ENABLE);
        // The nested ALL payload starts at offset 50, and its header length advances the index so
        // the ID follows it directly.
        C1Packet.PayloadToByteArray(tempFILTER_14_ALL).CopyTo(payload.Payload, tempPayloadIndex); tempPayloadIndex += tempFILTER_14_ALL.Header.PayloadLength;
        // ID is four bytes in host byte order, read back by SetPayloadData with ToUInt32.
        BitConverter.GetBytes((uint)this._TIMP013ProcessingFILTER_14.ID).CopyTo(payload.Payload, tempPayloadIndex); 
        tempPayloadIndex += 4;
        C1Packet.PayloadToByteArray(tempLabel).CopyTo(payload.Payload, tempPayloadIndex); 
        tempPayloadIndex += tempLabel.Header.PayloadLength;
        // Runs last, once every byte is in place.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // Any exception ends the write and returns false instead of propagating to the caller.
        success = false;
      }
      return success;
    }
    /// <summary>
    /// Sets the object data based on the byte array passed in
    /// </summary>
    /// <param name="payload">Byte array (SPayload) top copy the data from</param>
    /// <param name="isCopy">If false, the ID will NOT be set by the incoming data</param>
    /// <param name="sendNotifications">If false, update notifications will not be sent</param>
    /// <returns>True if successful</returns>
    public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
    {
      bool success = true;
      // Any other payload type is refused with false, and no field is touched.
      if (payload.Header.PayloadType == 1008)
      {
        try
        {
          // With sendNotifications false, the setters below stay silent and a single combined
          // event is raised at the end instead.
          if (!sendNotifications)
          {
            _SendNotification = false;
          }
          UInt32 tempPayloadIndex = 0;
          // Reads mirror GetPayloadData's offsets: TYPE at 0, the float slots at 1, 17 and 33, and
          // ENABLE at 49. Each value passes through its setter, so an out-of-range value is
          // clamped and an off-step one is ignored, leaving the old value.
          this.FILTER_14_TYPE = payload.Payload[tempPayloadIndex++];
          // Only the first 4 bytes of each 16-byte slot are read. A NaN or infinite float cannot
          // convert to Decimal and throws, which lands in the catch. A converted value has scale 0
          // when whole, so 1000f becomes 1000, not 1000.000.
          this.FILTER_14_FCY = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)tempPayloadIndex));
          tempPayloadIndex += 16;
          this.FILTER_14_GAIN = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)tempPayloadIndex));
          tempPayloadIndex += 16;
          this.FILTER_14_BW = (Decimal)(BitConverter.ToSingle(payload.Payload, (int)tempPayloadIndex));
          tempPayloadIndex += 16;
          this.FILTER_14_ENABLE = payload.Payload[tempPayloadIndex++];
          // ByteArrayToPayload advances tempPayloadIndex by ref past the nested string, so the ID
          // read below lands right after it. Text longer than three characters after UTF-8
          // decoding fails the setter, and ALL keeps its old value.
          C1Packet.SPayload tempFILTER_14_ALL_Struct = C1Packet.ByteArrayToPayload(payload.Payload, ref tempPayloadIndex); this.FILTER_14_ALL = System.Text.Encoding.UTF8.GetString(tempFILTER_14_ALL_Struct.Payload);
          // When isCopy is true the ID is left as it is, but the index still advances four bytes
          // so Label is read from the right place.
          if (!isCopy)
          {
            this.ID = BitConverter.ToUInt32(payload.Payload, (int)tempPayloadIndex);
          } 
          tempPayloadIndex += 4;
          // Label gets the same nested decode. Text over 255 characters fails the setter, and the
          // old label stays.
          C1Packet.SPayload tempLabel_Struct = C1Packet.ByteArrayToPayload(payload.Payload, ref tempPayloadIndex); this.Label = System.Text.Encoding.UTF8.GetString(tempLabel_Struct.Payload);
          if (!sendNotifications)
          {
            // The flag must be back on before the call, because OnPropertyChanged checks it. The
            // single event carries the group name TIMP013ProcessingFILTER_14 rather than a
            // property name.
            _SendNotification = true;
            OnPropertyChanged("TIMP013ProcessingFILTER_14");
          }
        }
        catch
        {
          // Restores notifications so the object is not left silenced. Fields assigned before the
          // exception keep their new values, and no combined event is raised.
          _SendNotification = true;
          success = false;
        }
      }
      else
      {
        success = false;
      }
      return success;
    }

    /// <summary>
    /// Gets the configuration string for this group in IXDEZO configuration format
    /// </summary>
    /// <param name="configString">Configuration information</param>
    public virtual void GetEPAConfigString(ref String configString)
    {
      // The prefix is "17,<ID>,", and each line below then reads prefix,17,parameterNumber,value.
      // Example: ID 5 and FCY 1000.000 give "17,5,17,2,1000.000\r\n". Decimals use the invariant
      // culture's format.
      string temp = String.Format("{0},{1},", 17, ID);
      // Hands the prefix to the two-argument overload, which appends to configString rather than
      // replacing it.
      GetEPAConfigString(temp, ref configString);
    }
    /// <summary>
    /// Gets the configuration string for this group in IXDEZO configuration format
    /// </summary>
    /// <param name="configBeginning">Config string start for each inserted configuration line.  For example, "<deviceType>,<deviceID>,966,"</param>
    /// <param name="configString">The concatenated configuration string with all values</param>
    public virtual void GetEPAConfigString(String configBeginning, ref String configString)
    {
      // Appends one CRLF-terminated line per numeric setting, TYPE through ENABLE; ALL, ID and
      // Label are not written. FCY, GAIN and BW use the invariant culture, so the separator is a
      // period, and each decimal prints at its own scale: FCY held as 1000M prints 1000, while
      // 1000.000M prints 1000.000.
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, FILTER_14_TYPE_ParameterNumber, FILTER_14_TYPE);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 17, FILTER_14_FCY_ParameterNumber, FILTER_14_FCY);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 17, FILTER_14_GAIN_ParameterNumber, FILTER_14_GAIN);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 17, FILTER_14_BW_ParameterNumber, FILTER_14_BW);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, FILTER_14_ENABLE_ParameterNumber, FILTER_14_ENABLE);
    }
    /// <summary>
    /// Gets the group configuration string for this group in IXDEZO configuration format
    /// </summary>
    /// <param name="configString">The concatenated configuration string with all values</param>
    public virtual void GetEPAGroupConfigString(ref String configString)
    {
      // Replaces configString instead of appending to it. Example: ID 5 gives "17,5", with no
      // trailing comma or line break.
      configString = String.Format("{0},{1}", 17, ID);
    }
    /// <summary>
    /// Generates a macro string for each setting in the group
    /// </summary>
    /// <param name="prefix">The macro prefix</param>
    /// <param name="subBlockNumber">The subblockNumber for each parameter in the string</param>
    /// <param name="parameterNumber">The parameter number to generate the string for (0 = all parameters)</param>
    /// <param name="macrostring">The generated macro string</param>
    public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
    {
      // Only sub-block 17 is handled, and any other number leaves macrostring as passed in.
      if (subBlockNumber == 17)
      {
        // Cases 1 to 6 match the _ParameterNumber values, and any other number leaves macrostring
        // unchanged. Example: prefix "M" with GAIN -3.25 gives "M,-3.25".
        switch (parameterNumber)
        {
          case (UInt32)0x00000001:
            macrostring = String.Format("{0},{1}", prefix, FILTER_14_TYPE);
            break;
          case (UInt32)0x00000002:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_14_FCY);
            break;
          case (UInt32)0x00000003:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_14_GAIN);
            break;
          case (UInt32)0x00000004:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_14_BW);
            break;
          case (UInt32)0x00000005:
            macrostring = String.Format("{0},{1}", prefix, FILTER_14_ENABLE);
            break;
          case (UInt32)0x00000006:
            // ALL is formatted as is, so an empty ALL yields the prefix followed by a bare comma.
            macrostring = String.Format("{0},{1}", prefix, FILTER_14_ALL);
            break;
        }
      }
    }
    /// <summary>
    /// Gets the Payload length from the specified payload length SubBlock Parameter
    /// </summary>
    /// <param name="payloadLength">Payload Length (as string)</param>
    public virtual void GetEPAPayloadLength(ref String payloadLength)
    {
      // Sums the field widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, and overwrites payloadLength with
      // "36". That equals the end of ALL in the command payload layout (33 + 3); Label is not part
      // of it.
      UInt32 tempPayloadLength = FILTER_14_TYPE_MaxParameterSize + FILTER_14_FCY_MaxParameterSize + FILTER_14_GAIN_MaxParameterSize + FILTER_14_BW_MaxParameterSize + FILTER_14_ENABLE_MaxParameterSize + FILTER_14_ALL_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = String.Format("{0}", tempPayloadLength);
    }
    /// <summary>
    /// Gets the command Payload string
    /// </summary>
    /// <param name="payload">Command payload string</param>
    public virtual void GetEPACommandPayload(ref String payload)
    {
      // Each number fills a fixed-width field of its MaxParameterSize. TYPE starts at 0, FCY at 3,
      // GAIN at 13, BW at 20 and ENABLE at 27, with ALL at 33. SetEPACommandPayload reads
      // them back in this order and with these widths.
      payload += C1Packet.ConvertNumberToString(FILTER_14_TYPE, FILTER_14_TYPE_MaxParameterSize, FILTER_14_TYPE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_14_FCY, FILTER_14_FCY_MaxParameterSize, FILTER_14_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_14_GAIN, FILTER_14_GAIN_MaxParameterSize, FILTER_14_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_14_BW, FILTER_14_BW_MaxParameterSize, FILTER_14_BW.ToString().Length);
      payload += C1Packet.ConvertNumberToString(FILTER_14_ENABLE, FILTER_14_ENABLE_MaxParameterSize, FILTER_14_ENABLE.ToString().Length);
      // ALL is padded with NUL characters to 3 characters.
      payload += FILTER_14_ALL.PadRight((int)FILTER_14_ALL_MaxParameterSize, '\0');
    }
    /// <summary>
    /// Sets the Command Payload Data
    /// </summary>
    /// <param name="payload">The command payload data string</param>
    public virtual void SetEPACommandPayload(string payload)
    {
      int offset = 0;
      // Fields are parsed in the writer's order, and ConvertStringToNumber moves offset forward by
      // ref, so these widths must match GetEPACommandPayload's. Convert.ToByte rounds a fractional
      // result and throws OverflowException outside 0 to 255. Inside that range the setter clamps,
      // so a parsed 12 for TYPE becomes 11.
      this.FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_14_TYPE_MaxParameterSize));
      // Decimal fields also go through their setters, so an off-step value such as 1000.005 is
      // ignored and the old value kept. Each accepted field raises its own event.
      this.FILTER_14_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_14_FCY_MaxParameterSize);
      this.FILTER_14_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_14_GAIN_MaxParameterSize);
      this.FILTER_14_BW = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_14_BW_MaxParameterSize);
      this.FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_14_ENABLE_MaxParameterSize));
      // Substring throws if fewer than three characters remain. Trimming removes NULs at either
      // end, undoing the writer's padding, so "A\0\0" returns to "A".
      this.FILTER_14_ALL = payload.Substring(offset, (int)FILTER_14_ALL_MaxParameterSize).Trim('\0');
      offset += (int)FILTER_14_ALL_MaxParameterSize;
    }

    #endregion

    #region Protected Methods

    protected bool IsValidFILTER_14_TYPE(Byte filter_14_type)
    {
      bool isValid = true;
      // With Min 0 and Increment 1 on a Byte, the step test cannot fail, so this reduces to 0 ≤
      // value ≤ 11.
      if ((filter_14_type < FILTER_14_TYPE_Min) || (filter_14_type > FILTER_14_TYPE_Max))
      {
        isValid = false;
      } 
      else if (((filter_14_type - FILTER_14_TYPE_Min) % FILTER_14_TYPE_Increment != 0) && (filter_14_type != FILTER_14_TYPE_Max))
      {
        isValid = false;
      } 
      return isValid;
    }

    protected bool IsValidFILTER_14_FCY(Decimal filter_14_fcy)
    {
      bool isValid = true;
      // Values are scaled by 1000 and turned into Int64, where Convert.ToInt64 rounds to the
      // nearest integer with ties to even. Example: 20.0004 scales to 20000.4, rounds to 20000 and
      // passes, and the setter then stores 20.0004 unrounded.
      if ((Convert.ToInt64(filter_14_fcy * 1000M) < Convert.ToInt64(FILTER_14_FCY_Min * 1000M)) || (Convert.ToInt64(filter_14_fcy * 1000M) > Convert.ToInt64(FILTER_14_FCY_Max * 1000M)))
      {
        isValid = false;
      } 
      else if (((Convert.ToInt64(filter_14_fcy * 1000M) - Convert.ToInt64(FILTER_14_FCY_Min * 1000M)) % Convert.ToInt64(FILTER_14_FCY_Increment * 1000M) != 0) && (filter_14_fcy != FILTER_14_FCY_Max))
      {
        // Reached when the scaled offset from Min is not a multiple of the scaled Increment.
        // Example: 1000.005 gives (1000005 - 20000) % 10 = 5, so it is rejected. A value exactly
        // equal to Max is exempt from this test.
        isValid = false;
      } 
      return isValid;
    }

    protected bool IsValidFILTER_14_GAIN(Decimal filter_14_gain)
    {
      bool isValid = true;
      // Uses the same scaling as FCY. Example: -3.255 gives (-3255 + 15000) % 10 = 5 and fails the
      // step test, while -3.25 gives 11750 % 10 = 0 and passes.
      if ((Convert.ToInt64(filter_14_gain * 1000M) < Convert.ToInt64(FILTER_14_GAIN_Min * 1000M)) || (Convert.ToInt64(filter_14_gain * 1000M) > Convert.ToInt64(FILTER_14_GAIN_Max * 1000M)))
      {
        isValid = false;
      } 
      else if (((Convert.ToInt64(filter_14_gain * 1000M) - Convert.ToInt64(FILTER_14_GAIN_Min * 1000M)) % Convert.ToInt64(FILTER_14_GAIN_Increment * 1000M) != 0) && (filter_14_gain != FILTER_14_GAIN_Max))
      {
        isValid = false;
      } 
      return isValid;
    }

    protected bool IsValidFILTER_14_BW(Decimal filter_14_bw)
    {
      bool isValid = true;
      // The scaled step is 1, so after rounding only the range matters. Example: 0.0505 scales to
      // 50.5, rounds to 50 (ties go to even), passes, and is stored as 0.0505.
      if ((Convert.ToInt64(filter_14_bw * 1000M) < Convert.ToInt64(FILTER_14_BW_Min * 1000M)) || (Convert.ToInt64(filter_14_bw * 1000M) > Convert.ToInt64(FILTER_14_BW_Max * 1000M)))
      {
        isValid = false;
      } 
      else if (((Convert.ToInt64(filter_14_bw * 1000M) - Convert.ToInt64(FILTER_14_BW_Min * 1000M)) % Convert.ToInt64(FILTER_14_BW_Increment * 1000M) != 0) && (filter_14_bw != FILTER_14_BW_Max))
      {
        isValid = false;
      } 
      return isValid;
    }

    protected bool IsValidFILTER_14_ENABLE(Byte filter_14_enable)
    {
      bool isValid = true;
      // As with TYPE, this reduces to a range check of 0 to 2.
      if ((filter_14_enable < FILTER_14_ENABLE_Min) || (filter_14_enable > FILTER_14_ENABLE_Max))
      {
        isValid = false;
      } 
      else if (((filter_14_enable - FILTER_14_ENABLE_Min) % FILTER_14_ENABLE_Increment != 0) && (filter_14_enable != FILTER_14_ENABLE_Max))
      {
        isValid = false;
      } 
      return isValid;
    }

    protected bool IsValidFILTER_14_ALL(String filter_14_all)
    {
      bool isValid = true;
      // Only null or a length over 3 fails, and the empty string passes. The 3 matches
      // FILTER_14_ALL_Max and FILTER_14_ALL_MaxParameterSize.
      if ((filter_14_all == null) || (filter_14_all.Length < 0x00000000) ||filter_14_all.Length > 0x00000003)
      {
        isValid = false;
      } 
      return isValid;
    }

    protected bool IsValidID(UInt32 id)
    {
      bool isValid = true;
      // Any UInt32 up to 0xFFFFFF00 passes, because the step test cannot fail with Increment 1.
      if ((id < ID_Min) || (id > ID_Max))
      {
        isValid = false;
      } 
      else if (((id - ID_Min) % ID_Increment != 0) && (id != ID_Max))
      {
        isValid = false;
      } 
      return isValid;
    }

    protected bool IsValidLabel(String label)
    {
      bool isValid = true;
      // Null or over 255 characters fails, and empty passes. Length counts UTF-16 code units, so a
      // character outside the Basic Multilingual Plane counts as two.
      if ((label == null) || (label.Length < 0x00000000) ||label.Length > 0x000000FF)
      {
        isValid = false;
      } 
      return isValid;
    }

    #endregion

    #region Property Changed Notification

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Needs both a subscriber and the _SendNotification flag. While SetPayloadData has the flag
      // off, each setter's call here is dropped, not queued.
      if ((PropertyChanged != null) && (_SendNotification == true))
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }

    #endregion

    #region ETS Structs

    /// <summary>
    /// Private storage only. GetPayloadData builds the binary layout field by field and does not
    /// serialize this struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP013ProcessingFILTER_14
    {
      public Byte FILTER_14_TYPE;
      /// <summary>
      /// The decimals here keep full precision and scale. They are narrowed to float only when
      /// written into the binary payload.
      /// </summary>
      public Decimal FILTER_14_FCY;
      public Decimal FILTER_14_GAIN;
      public Decimal FILTER_14_BW;
      public Byte FILTER_14_ENABLE;
      public String FILTER_14_ALL;
      public UInt32 ID;
      public String Label;
    }
    #endregion
  }
}
