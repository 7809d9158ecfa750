/*
 * Holds the settings of one compressor processing module (enable, group, post gain, threshold,
 * attack, ratio, release, delay enable, delay, a module ID and a label) in a private struct. It
 * moves them between that struct, a binary packet payload and comma-separated text forms. Apart
 * from the constructor's first Label assignment, every write goes through a property setter: the
 * setter clamps the value to the field's static Min and Max, checks it with the matching IsValid
 * method, and only then stores it and raises PropertyChanged. GetPayloadData and SetPayloadData
 * use the same fixed byte layout, and GetEPACommandPayload and SetEPACommandPayload use the same
 * field order, so a change to one side of either pair must be matched on the other. SetPayloadData
 * can mute notifications through _SendNotification and then raise one event for the whole object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace AlmeLia
{
  /// <summary>
  /// This class defines the Processing::Compressor Limiter parameters
  /// </summary>
  public class CTIMP013ProcessingCOMPRESSOR : INotifyPropertyChanged
  {
    /// <summary>
    /// Internal Compressor Data Structure
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP013ProcessingCOMPRESSOR
    {
      /// <summary>
      /// Only Available In 'Compressor Gain V2.1' Processing Modules
      /// Enable / Disable (false): - Description: Controls if the processing module is enabled or disabled.. - Remark: Default is false
      /// </summary>
      public Byte COMPRESSOR_ENABLE;
      /// <summary>
      /// Trim Group Identifier (TGI): Identifies a Trim Group to which this processing  module belongs. Typically this allows the user to 'mute' all processing modules within a Trim Group. - Remark: Default Value; 0
      /// </summary>
      public Byte COMPRESSOR_GROUP;
      /// <summary>
      /// Post Gain: - Unit:dB, Range:[0.000 : 20.000]dB, Resolution:0.500dB, - Remark: Default value = 0.000dB
      /// </summary>
      public Decimal COMPRESSOR_POST_GAIN;
      /// <summary>
      /// Threshold level: - Unit:dB, Range:[-60.000 : 20.000]dB, Resolution:0.500dB, - Remark: Default value = 0.000dB
      /// </summary>
      public Decimal COMPRESSOR_THRESHOLD;
      /// <summary>
      /// Attack time: - Unit:x100ms, Range:[0.000 : 100.000]x100ms, Resolution:0.500x100ms, - Remark: Default value = 10.000x100ms
      /// </summary>
      public Decimal COMPRESSOR_ATTACK;
      /// <summary>
      /// Compression Ratio: - Unit:none, Range:[1 : 20]none, Resolution:1none, - Remark: Default value = 1none
      /// </summary>
      public Byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
      /// <summary>
      /// Release time: - Unit:x100ms, Range:[1 : 20]x100ms, Resolution:1x100ms, - Remark: Default value = 5x100ms
      /// </summary>
      public UInt16 COMPRESSOR_RELEASE;
      /// <summary>
      /// Enable / Disable: - Unit:ms, Range:[Disabled(0), Enabled(1)]ms, - Remark: Default value = Disabled(0)
      /// </summary>
      public Byte COMPRESSOR_DELAY_ENABLE;
      /// <summary>
      /// Delay: - Unit:ms, Range:[0.000 : 250.000]ms, Resolution:0.500ms, - Remark: Only used if the Enable/Disable is enabled'. Default value = 0.000ms
      /// </summary>
      public Decimal COMPRESSOR_DELAY;
      /// <summary>
      /// Command.ProcessingModuleSetID
      /// </summary>
      public UInt32 ID;
      /// <summary>
      /// Command.PlacementID.Label
      /// </summary>
      public String Label;
    }

    /// <summary>
    /// Internal Data Instance
    /// </summary>
    private STIMP013ProcessingCOMPRESSOR _TIMP013ProcessingCOMPRESSOR;

    /// <summary>
    /// Constructor
    /// </summary>
    public CTIMP013ProcessingCOMPRESSOR()
    {
      // Label is written straight into the struct so the getter returns an empty string, not the
      // struct's default null, even if an override of the virtual SetDefaultValues leaves Label
      // alone.
      _TIMP013ProcessingCOMPRESSOR.Label = String.Empty;

      // Each default passes through its setter, so it is clamped and validated like any other
      // input. All defaults lie on their step grid; for example, attack 10.000 gives 10000 % 500 =
      // 0, so every field is stored.
      SetDefaultValues();
    }

    /// <summary>
    /// Copy Constructor
    /// </summary>
    public CTIMP013ProcessingCOMPRESSOR(CTIMP013ProcessingCOMPRESSOR timp013processingcompressor)
      : this()
    {
      // this() runs first, so the object already holds the defaults. SetValues then overwrites
      // them through the setters. A null source throws NullReferenceException at the first
      // property read in SetValues.
      SetValues(timp013processingcompressor);
    }

    /// <summary>
    /// Destructor
    /// </summary>
    ~CTIMP013ProcessingCOMPRESSOR()
    {
    }

    /// <summary>
    /// Only Available In 'Compressor Gain V2.1' Processing Modules
    /// Enable / Disable (false): - Description: Controls if the processing module is enabled or disabled.. - Remark: Default is false
    /// </summary>
    public Byte COMPRESSOR_ENABLE
    {
      get
      {
        // The getter returns the stored byte unchanged. Only the setter clamps or checks values.
        return _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE;
      }
      set
      {
        Byte v = value;

        // Out-of-range input is pulled to a limit, not rejected, so 9 is stored as 2. With Min at
        // 0, the lower check can never change a Byte.
        if (v > COMPRESSOR_ENABLE_Max)
        {
          v = COMPRESSOR_ENABLE_Max;
        }
        if (v < COMPRESSOR_ENABLE_Min)
        {
          v = COMPRESSOR_ENABLE_Min;
        }

        // With Increment 1, every clamped byte passes, so this setter always stores and notifies,
        // even when the value is the same as before.
        if (IsValidCOMPRESSOR_ENABLE(v))
        {
          _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE = v;
          // The event name is the property's own name, which is what bindings listening on
          // PropertyChanged match against.
          OnPropertyChanged("COMPRESSOR_ENABLE");
        }
      }
    }
    /// <summary>
    /// The setter and IsValidCOMPRESSOR_ENABLE both read these limits, so changing Max or Min
    /// changes clamping and validation together.
    /// </summary>
    public static Byte COMPRESSOR_ENABLE_Max { get { return (Byte)2; } }
    public static Byte COMPRESSOR_ENABLE_Min { get { return (Byte)0; } }
    public static Byte COMPRESSOR_ENABLE_Default { get { return (Byte)0; } }
    public static Byte COMPRESSOR_ENABLE_Increment { get { return (Byte)1; } }
    public static Byte COMPRESSOR_ENABLE_Precision { get { return (Byte)1; } }
    public static Boolean COMPRESSOR_ENABLE_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 COMPRESSOR_ENABLE_ArrayCount { get { return (UInt32)0; } }
    public static String COMPRESSOR_ENABLE_Description { get { return (String)"ENABLE"; } }
    /// <summary>
    /// Parameter number 1 is the index this field gets in the EPA config and macro strings.
    /// </summary>
    public static UInt32 COMPRESSOR_ENABLE_ParameterNumber { get { return (UInt32)1; } }
    /// <summary>
    /// Three is this field's share of the total from GetEPAPayloadLength and the width passed for
    /// it in GetEPACommandPayload.
    /// </summary>
    public static UInt32 COMPRESSOR_ENABLE_MaxParameterSize { get { return (UInt32)3; } }
    public static UInt32 COMPRESSOR_ENABLE_PropertyID { get { return 197; } }

    /// <summary>
    /// Trim Group Identifier (TGI): Identifies a Trim Group to which this processing  module belongs. Typically this allows the user to 'mute' all processing modules within a Trim Group. - Remark: Default Value; 0
    /// </summary>
    public Byte COMPRESSOR_GROUP
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP;
      }
      set
      {
        Byte v = value;

        // A group above 4 is clamped to 4; for example, 7 is stored as 4 and raises an event.
        if (v > COMPRESSOR_GROUP_Max)
        {
          v = COMPRESSOR_GROUP_Max;
        }
        if (v < COMPRESSOR_GROUP_Min)
        {
          v = COMPRESSOR_GROUP_Min;
        }

        // Group increment is 1, so any clamped byte from 0 to 4 passes and is stored.
        if (IsValidCOMPRESSOR_GROUP(v))
        {
          _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP = v;
          OnPropertyChanged("COMPRESSOR_GROUP");
        }
      }
    }
    /// <summary>
    /// Groups run from 0 to 4 in steps of 1, and the default is 0.
    /// </summary>
    public static Byte COMPRESSOR_GROUP_Max { get { return (Byte)4; } }
    public static Byte COMPRESSOR_GROUP_Min { get { return (Byte)0; } }
    public static Byte COMPRESSOR_GROUP_Default { get { return (Byte)0; } }
    public static Byte COMPRESSOR_GROUP_Increment { get { return (Byte)1; } }
    public static Byte COMPRESSOR_GROUP_Precision { get { return (Byte)1; } }
    public static Boolean COMPRESSOR_GROUP_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 COMPRESSOR_GROUP_ArrayCount { get { return (UInt32)0; } }
    public static String COMPRESSOR_GROUP_Description { get { return (String)"GROUP"; } }
    public static UInt32 COMPRESSOR_GROUP_ParameterNumber { get { return (UInt32)2; } }
    public static UInt32 COMPRESSOR_GROUP_MaxParameterSize { get { return (UInt32)5; } }
    public static UInt32 COMPRESSOR_GROUP_PropertyID { get { return 198; } }

    /// <summary>
    /// Post Gain: - Unit:dB, Range:[0.000 : 20.000]dB, Resolution:0.500dB, - Remark: Default value = 0.000dB
    /// </summary>
    public Decimal COMPRESSOR_POST_GAIN
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN;
      }
      set
      {
        Decimal v = value;

        // An input of 25.0 is clamped to 20.000 and then passes validation, because Max is exempt
        // from the step check.
        if (v > COMPRESSOR_POST_GAIN_Max)
        {
          v = COMPRESSOR_POST_GAIN_Max;
        }
        if (v < COMPRESSOR_POST_GAIN_Min)
        {
          v = COMPRESSOR_POST_GAIN_Min;
        }

        // Clamping does not make a value valid. For 0.3, 300 % 500 = 300, so the value is ignored:
        // the old gain stays and no event fires.
        if (IsValidCOMPRESSOR_POST_GAIN(v))
        {
          _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN = v;
          OnPropertyChanged("COMPRESSOR_POST_GAIN");
        }
      }
    }
    /// <summary>
    /// These four values define the grid 0, 0.5, 1.0 ... 20 that IsValidCOMPRESSOR_POST_GAIN checks
    /// in thousandths.
    /// </summary>
    public static Decimal COMPRESSOR_POST_GAIN_Max { get { return (Decimal)20.000m; } }
    public static Decimal COMPRESSOR_POST_GAIN_Min { get { return (Decimal)0.000m; } }
    public static Decimal COMPRESSOR_POST_GAIN_Default { get { return (Decimal)0.000m; } }
    public static Decimal COMPRESSOR_POST_GAIN_Increment { get { return (Decimal)0.500m; } }
    public static Byte COMPRESSOR_POST_GAIN_Precision { get { return (Byte)1; } }
    public static Boolean COMPRESSOR_POST_GAIN_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 COMPRESSOR_POST_GAIN_ArrayCount { get { return (UInt32)0; } }
    public static String COMPRESSOR_POST_GAIN_Description { get { return (String)"POST_GAIN"; } }
    public static UInt32 COMPRESSOR_POST_GAIN_ParameterNumber { get { return (UInt32)3; } }
    public static UInt32 COMPRESSOR_POST_GAIN_MaxParameterSize { get { return (UInt32)6; } }
    public static UInt32 COMPRESSOR_POST_GAIN_PropertyID { get { return 199; } }

    /// <summary>
    /// Threshold level: - Unit:dB, Range:[-60.000 : 20.000]dB, Resolution:0.500dB, - Remark: Default value = 0.000dB
    /// </summary>
    public Decimal COMPRESSOR_THRESHOLD
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD;
      }
      set
      {
        Decimal v = value;

        // An input of -70 is clamped to -60.000, which is on the grid, so it is stored.
        if (v > COMPRESSOR_THRESHOLD_Max)
        {
          v = COMPRESSOR_THRESHOLD_Max;
        }
        if (v < COMPRESSOR_THRESHOLD_Min)
        {
          v = COMPRESSOR_THRESHOLD_Min;
        }

        // An off-step threshold such as -12.25 fails (-12250 % 500 = -250) and leaves the current
        // threshold in place.
        if (IsValidCOMPRESSOR_THRESHOLD(v))
        {
          _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD = v;
          OnPropertyChanged("COMPRESSOR_THRESHOLD");
        }
      }
    }
    public static Decimal COMPRESSOR_THRESHOLD_Max { get { return (Decimal)20.000m; } }
    /// <summary>
    /// The negative Min becomes -60000 in the validator's thousandths scale, and -60000 % 500 = 0,
    /// so the lower limit itself is valid.
    /// </summary>
    public static Decimal COMPRESSOR_THRESHOLD_Min { get { return (Decimal)(-60.000m); } }
    public static Decimal COMPRESSOR_THRESHOLD_Default { get { return (Decimal)0.000m; } }
    public static Decimal COMPRESSOR_THRESHOLD_Increment { get { return (Decimal)0.500m; } }
    public static Byte COMPRESSOR_THRESHOLD_Precision { get { return (Byte)1; } }
    public static Boolean COMPRESSOR_THRESHOLD_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 COMPRESSOR_THRESHOLD_ArrayCount { get { return (UInt32)0; } }
    public static String COMPRESSOR_THRESHOLD_Description { get { return (String)"THRESHOLD"; } }
    public static UInt32 COMPRESSOR_THRESHOLD_ParameterNumber { get { return (UInt32)4; } }
    public static UInt32 COMPRESSOR_THRESHOLD_MaxParameterSize { get { return (UInt32)7; } }
    public static UInt32 COMPRESSOR_THRESHOLD_PropertyID { get { return 200; } }

    /// <summary>
    /// Attack time: - Unit:x100ms, Range:[0.000 : 100.000]x100ms, Resolution:0.500x100ms, - Remark: Default value = 10.000x100ms
    /// </summary>
    public Decimal COMPRESSOR_ATTACK
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK;
      }
      set
      {
        Decimal v = value;

        // An attack of 150 is clamped to 100.000, and a negative attack is clamped to 0.000.
        if (v > COMPRESSOR_ATTACK_Max)
        {
          v = COMPRESSOR_ATTACK_Max;
        }
        if (v < COMPRESSOR_ATTACK_Min)
        {
          v = COMPRESSOR_ATTACK_Min;
        }

        // For 10.5, 10500 % 500 = 0, so it is stored. For 10.25, 10250 % 500 = 250, so it is
        // dropped without an event.
        if (IsValidCOMPRESSOR_ATTACK(v))
        {
          _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK = v;
          OnPropertyChanged("COMPRESSOR_ATTACK");
        }
      }
    }
    public static Decimal COMPRESSOR_ATTACK_Max { get { return (Decimal)100.000m; } }
    public static Decimal COMPRESSOR_ATTACK_Min { get { return (Decimal)0.000m; } }
    /// <summary>
    /// The default keeps three decimal places of scale, so text built from it shows 10.000.
    /// </summary>
    public static Decimal COMPRESSOR_ATTACK_Default { get { return (Decimal)10.000m; } }
    public static Decimal COMPRESSOR_ATTACK_Increment { get { return (Decimal)0.500m; } }
    public static Byte COMPRESSOR_ATTACK_Precision { get { return (Byte)1; } }
    public static Boolean COMPRESSOR_ATTACK_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 COMPRESSOR_ATTACK_ArrayCount { get { return (UInt32)0; } }
    public static String COMPRESSOR_ATTACK_Description { get { return (String)"ATTACK"; } }
    public static UInt32 COMPRESSOR_ATTACK_ParameterNumber { get { return (UInt32)5; } }
    public static UInt32 COMPRESSOR_ATTACK_MaxParameterSize { get { return (UInt32)7; } }
    public static UInt32 COMPRESSOR_ATTACK_PropertyID { get { return 201; } }

    /// <summary>
    /// Compression Ratio: - Unit:none, Range:[1 : 20]none, Resolution:1none, - Remark: Default value = 1none
    /// </summary>
    public Byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
      }
      set
      {
        Byte v = value;

        // A ratio of 0 becomes 1 and 25 becomes 20. The lower check matters here because Min is 1,
        // not 0.
        if (v > TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max)
        {
          v = TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max;
        }
        if (v < TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min)
        {
          v = TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min;
        }

        // The ratio step is counted from Min, as (v - 1) % 1, so every clamped ratio from 1 to 20
        // is accepted.
        if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO(v))
        {
          _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = v;
          OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO");
        }
      }
    }
    public static Byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max { get { return (Byte)20; } }
    public static Byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min { get { return (Byte)1; } }
    public static Byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Default { get { return (Byte)1; } }
    public static Byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Increment { get { return (Byte)1; } }
    public static Byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Precision { get { return (Byte)1; } }
    public static Boolean TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ArrayCount { get { return (UInt32)0; } }
    public static String TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Description { get { return (String)"RATIO"; } }
    /// <summary>
    /// Parameter number 6 sits between attack (5) and release (7), and the text formats list fields
    /// in that order.
    /// </summary>
    public static UInt32 TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber { get { return (UInt32)6; } }
    public static UInt32 TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize { get { return (UInt32)6; } }
    public static UInt32 TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID { get { return 425; } }

    /// <summary>
    /// Release time: - Unit:x100ms, Range:[1 : 20]x100ms, Resolution:1x100ms, - Remark: Default value = 5x100ms
    /// </summary>
    public UInt16 COMPRESSOR_RELEASE
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE;
      }
      set
      {
        UInt16 v = value;

        // In the code, release runs from 100 to 2000. An input of 50 becomes 100 and 3000 becomes
        // 2000.
        if (v > COMPRESSOR_RELEASE_Max)
        {
          v = COMPRESSOR_RELEASE_Max;
        }
        if (v < COMPRESSOR_RELEASE_Min)
        {
          v = COMPRESSOR_RELEASE_Min;
        }

        // Increment 1 means any clamped UInt16 passes, so the setter always stores.
        if (IsValidCOMPRESSOR_RELEASE(v))
        {
          _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE = v;
          OnPropertyChanged("COMPRESSOR_RELEASE");
        }
      }
    }
    public static UInt16 COMPRESSOR_RELEASE_Max { get { return (UInt16)2000; } }
    public static UInt16 COMPRESSOR_RELEASE_Min { get { return (UInt16)100; } }
    /// <summary>
    /// The release default of 500 lies inside the 100 to 2000 limits, so SetDefaultValues stores it
    /// unchanged.
    /// </summary>
    public static UInt16 COMPRESSOR_RELEASE_Default { get { return (UInt16)500; } }
    public static UInt16 COMPRESSOR_RELEASE_Increment { get { return (UInt16)1; } }
    public static Byte COMPRESSOR_RELEASE_Precision { get { return (Byte)1; } }
    public static Boolean COMPRESSOR_RELEASE_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 COMPRESSOR_RELEASE_ArrayCount { get { return (UInt32)0; } }
    public static String COMPRESSOR_RELEASE_Description { get { return (String)"RELEASE"; } }
    public static UInt32 COMPRESSOR_RELEASE_ParameterNumber { get { return (UInt32)7; } }
    public static UInt32 COMPRESSOR_RELEASE_MaxParameterSize { get { return (UInt32)8; } }
    public static UInt32 COMPRESSOR_RELEASE_PropertyID { get { return 203; } }

    /// <summary>
    /// Enable / Disable: - Unit:ms, Range:[Disabled(0), Enabled(1)]ms, - Remark: Default value = Disabled(0)
    /// </summary>
    public Byte COMPRESSOR_DELAY_ENABLE
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
      }
      set
      {
        Byte v = value;

        // Values above 2 are clamped to 2 before validation, so this setter accepts only 0, 1 or
        // 2.
        if (v > COMPRESSOR_DELAY_ENABLE_Max)
        {
          v = COMPRESSOR_DELAY_ENABLE_Max;
        }
        if (v < COMPRESSOR_DELAY_ENABLE_Min)
        {
          v = COMPRESSOR_DELAY_ENABLE_Min;
        }

        if (IsValidCOMPRESSOR_DELAY_ENABLE(v))
        {
          _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = v;
          OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
        }
      }
    }
    public static Byte COMPRESSOR_DELAY_ENABLE_Max { get { return (Byte)2; } }
    public static Byte COMPRESSOR_DELAY_ENABLE_Min { get { return (Byte)0; } }
    public static Byte COMPRESSOR_DELAY_ENABLE_Default { get { return (Byte)0; } }
    public static Byte COMPRESSOR_DELAY_ENABLE_Increment { get { return (Byte)1; } }
    public static Byte COMPRESSOR_DELAY_ENABLE_Precision { get { return (Byte)1; } }
    public static Boolean COMPRESSOR_DELAY_ENABLE_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 COMPRESSOR_DELAY_ENABLE_ArrayCount { get { return (UInt32)0; } }
    public static String COMPRESSOR_DELAY_ENABLE_Description { get { return (String)"DELAY_ENABLE"; } }
    public static UInt32 COMPRESSOR_DELAY_ENABLE_ParameterNumber { get { return (UInt32)8; } }
    public static UInt32 COMPRESSOR_DELAY_ENABLE_MaxParameterSize { get { return (UInt32)3; } }
    public static UInt32 COMPRESSOR_DELAY_ENABLE_PropertyID { get { return 204; } }

    /// <summary>
    /// Delay: - Unit:ms, Range:[0.000 : 250.000]ms, Resolution:0.500ms, - Remark: Only used if the Enable/Disable is enabled'. Default value = 0.000ms
    /// </summary>
    public Decimal COMPRESSOR_DELAY
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY;
      }
      set
      {
        Decimal v = value;

        // A delay of 300 is clamped to 250.000. A delay of 12.3 is rejected because 12300 % 500 =
        // 300.
        if (v > COMPRESSOR_DELAY_Max)
        {
          v = COMPRESSOR_DELAY_Max;
        }
        if (v < COMPRESSOR_DELAY_Min)
        {
          v = COMPRESSOR_DELAY_Min;
        }

        // A rejected delay leaves both the stored value and the listeners untouched.
        if (IsValidCOMPRESSOR_DELAY(v))
        {
          _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY = v;
          OnPropertyChanged("COMPRESSOR_DELAY");
        }
      }
    }
    /// <summary>
    /// Delay runs from 0 to 250 in steps of 0.5 and defaults to 0.
    /// </summary>
    public static Decimal COMPRESSOR_DELAY_Max { get { return (Decimal)250.000m; } }
    public static Decimal COMPRESSOR_DELAY_Min { get { return (Decimal)0.000m; } }
    public static Decimal COMPRESSOR_DELAY_Default { get { return (Decimal)0.000m; } }
    public static Decimal COMPRESSOR_DELAY_Increment { get { return (Decimal)0.500m; } }
    public static Byte COMPRESSOR_DELAY_Precision { get { return (Byte)1; } }
    public static Boolean COMPRESSOR_DELAY_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 COMPRESSOR_DELAY_ArrayCount { get { return (UInt32)0; } }
    public static String COMPRESSOR_DELAY_Description { get { return (String)"DELAY"; } }
    public static UInt32 COMPRESSOR_DELAY_ParameterNumber { get { return (UInt32)9; } }
    public static UInt32 COMPRESSOR_DELAY_MaxParameterSize { get { return (UInt32)8; } }
    public static UInt32 COMPRESSOR_DELAY_PropertyID { get { return 205; } }

    /// <summary>
    /// Command.ProcessingModuleSetID
    /// </summary>
    public UInt32 ID
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.ID;
      }
      set
      {
        UInt32 v = value;

        // An ID above 4294967040, such as UInt32.MaxValue, is clamped to that Max. The Min check
        // cannot change a UInt32.
        if (v > ID_Max)
        {
          v = ID_Max;
        }
        if (v < ID_Min)
        {
          v = ID_Min;
        }

        // ID_Increment is 1, so any clamped ID passes and is stored.
        if (IsValidID(v))
        {
          _TIMP013ProcessingCOMPRESSOR.ID = v;
          OnPropertyChanged("ID");
        }
      }
    }
    public static UInt32 ID_Max { get { return (UInt32)4294967040; } }
    public static UInt32 ID_Min { get { return (UInt32)0; } }
    public static UInt32 ID_Default { get { return (UInt32)0; } }
    public static UInt32 ID_Increment { get { return (UInt32)1; } }
    public static Byte ID_Precision { get { return (Byte)1; } }
    public static Boolean ID_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 ID_ArrayCount { get { return (UInt32)0; } }
    public static String ID_Description { get { return (String)""; } }
    /// <summary>
    /// With parameter number 0 and maximum size 0, ID adds nothing to GetEPAPayloadLength. The EPA
    /// parameter strings do not include it; it appears only as part of the prefix.
    /// </summary>
    public static UInt32 ID_ParameterNumber { get { return (UInt32)0; } }
    public static UInt32 ID_MaxParameterSize { get { return (UInt32)0; } }
    public static UInt32 ID_PropertyID { get { return 1582; } }

    /// <summary>
    /// Command.PlacementID.Label
    /// </summary>
    public String Label
    {
      get
      {
        return _TIMP013ProcessingCOMPRESSOR.Label;
      }
      set
      {
        String v = value;

        // Label is not clamped. A null label, or one longer than 255 characters, is rejected, and
        // the previous label stays without an event.
        if (IsValidLabel(v))
        {
          _TIMP013ProcessingCOMPRESSOR.Label = v;
          OnPropertyChanged("Label");
        }
      }
    }
    /// <summary>
    /// For Label, Max and Min are length limits compared with String.Length, not value limits.
    /// </summary>
    public static UInt32 Label_Max { get { return (UInt32)255; } }
    public static UInt32 Label_Min { get { return (UInt32)0; } }
    public static UInt32 Label_Default { get { return (UInt32)0; } }
    public static UInt32 Label_Increment { get { return (UInt32)1; } }
    public static Byte Label_Precision { get { return (Byte)1; } }
    public static Boolean Label_ReadOnly { get { return (Boolean)false; } }
    public static UInt32 Label_ArrayCount { get { return (UInt32)0; } }
    public static String Label_Description { get { return (String)""; } }
    public static UInt32 Label_ParameterNumber { get { return (UInt32)0; } }
    public static UInt32 Label_MaxParameterSize { get { return (UInt32)0; } }
    public static UInt32 Label_PropertyID { get { return 65538; } }

    /// <summary>
    /// Load
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // The setters do not read each other's fields, so the order of these assignments does not
      // change the result. Each one raises its own PropertyChanged.
      COMPRESSOR_ENABLE = COMPRESSOR_ENABLE_Default; // COMPRESSOR_ENABLE
      COMPRESSOR_GROUP = COMPRESSOR_GROUP_Default; // COMPRESSOR_GROUP
      COMPRESSOR_POST_GAIN = COMPRESSOR_POST_GAIN_Default; // COMPRESSOR_POST_GAIN
      COMPRESSOR_THRESHOLD = COMPRESSOR_THRESHOLD_Default; // COMPRESSOR_THRESHOLD
      COMPRESSOR_ATTACK = COMPRESSOR_ATTACK_Default; // COMPRESSOR_ATTACK
      TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Default; // TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO
      COMPRESSOR_RELEASE = COMPRESSOR_RELEASE_Default; // COMPRESSOR_RELEASE
      COMPRESSOR_DELAY_ENABLE = COMPRESSOR_DELAY_ENABLE_Default; // COMPRESSOR_DELAY_ENABLE
      COMPRESSOR_DELAY = COMPRESSOR_DELAY_Default; // COMPRESSOR_DELAY
      ID = ID_Default; // ID
      // An empty label has length 0, which is not below Label_Min, so it passes IsValidLabel and
      // replaces any earlier label.
      Label = ""; // Label
    }

    /// <summary>
    /// Load
    /// </summary>
    public void SetValues(CTIMP013ProcessingCOMPRESSOR timp013processingcompressor)
    {
      // Copying goes through the setters, so each field raises an event. ID and Label are copied
      // too, unlike SetPayloadData with isCopy set, which keeps this instance's ID.
      COMPRESSOR_ENABLE = timp013processingcompressor.COMPRESSOR_ENABLE;
      COMPRESSOR_GROUP = timp013processingcompressor.COMPRESSOR_GROUP;
      COMPRESSOR_POST_GAIN = timp013processingcompressor.COMPRESSOR_POST_GAIN;
      COMPRESSOR_THRESHOLD = timp013processingcompressor.COMPRESSOR_THRESHOLD;
      COMPRESSOR_ATTACK = timp013processingcompressor.COMPRESSOR_ATTACK;
      TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
      COMPRESSOR_RELEASE = timp013processingcompressor.COMPRESSOR_RELEASE;
      COMPRESSOR_DELAY_ENABLE = timp013processingcompressor.COMPRESSOR_DELAY_ENABLE;
      COMPRESSOR_DELAY = timp013processingcompressor.COMPRESSOR_DELAY;
      ID = timp013processingcompressor.ID;
      Label = timp013processingcompressor.Label;
    }

    /// <summary>
    /// Compare
    /// </summary>
    public override bool Equals(Object other)
    {
      // Equality reads the eleven struct fields directly, including ID and Label. The label is
      // compared with string ==, which compares content. A null or another type fails the is test
      // and gives false.
      return ((other is CTIMP013ProcessingCOMPRESSOR) && (_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE)
        && (_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP)
        && (_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN)
        && (_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD)
        && (_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK)
        && (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
        && (_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE)
        && (_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE)
        && (_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY)
        && (_TIMP013ProcessingCOMPRESSOR.ID == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.ID)
        && (_TIMP013ProcessingCOMPRESSOR.Label == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.Label)
        );
    }

    /// <summary>
    /// GetHashCode
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Validation
    /// </summary>
    public virtual bool IsValid()
    {
      return (IsValidCOMPRESSOR_ENABLE(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE)
          || IsValidCOMPRESSOR_GROUP(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP)
          || IsValidCOMPRESSOR_POST_GAIN(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN)
          || IsValidCOMPRESSOR_THRESHOLD(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD)
          || IsValidCOMPRESSOR_ATTACK(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK)
          || IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
          || IsValidCOMPRESSOR_RELEASE(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE)
          || IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE)
          || IsValidCOMPRESSOR_DELAY(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY)
          || IsValidID(_TIMP013ProcessingCOMPRESSOR.ID)
          || IsValidLabel(_TIMP013ProcessingCOMPRESSOR.Label)
          );
    }

    /// <summary>
    /// GetPayload
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      // bRes stays true unless the try block throws.
      bool bRes = true;

      // The payload header is initialized with this class's data type before anything that could
      // throw, so the out parameter is assigned even when the method returns false.
      C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013ProcessingCOMPRESSOR, 2);

      try
      {
        // The label is serialized first because its length is needed to size the outer byte array.
        C1Packet.SPayload CreateStringPayload_payload = C1Packet.CreateStringPayload(_TIMP013ProcessingCOMPRESSOR.Label, 0);
        UInt32 index = 0;
        // The size is four 16-byte slots for the decimals, four single bytes, two bytes for
        // release and four for ID, which is 74 bytes, plus the label payload length.
        UInt32 payloadsize = 16 * 4 + 1 * 4 + 2 * 1 + 4 * 1 + CreateStringPayload_payload.Header.PayloadLength;

        // A new byte array starts zeroed, so the 12 bytes left after each 4-byte float in its
        // 16-byte slot stay 0.
        payload.Payload = new Byte[payloadsize];
        // Enable goes at offset 0 and group at offset 1, one byte each.
        payload.Payload[index++] = _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ENABLE;
        payload.Payload[index++] = _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_GROUP;
        // Each decimal is cast to Single and written as 4 bytes in the machine's byte order. Post
        // gain sits at offset 2, threshold at 18 and attack at 34. Multiples of 0.5 in these
        // ranges are exact as Single.
        BitConverter.GetBytes((Single)_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN).CopyTo(payload.Payload, index); index += 16;
        BitConverter.GetBytes((Single)_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD).CopyTo(payload.Payload, index); index += 16;
        BitConverter.GetBytes((Single)_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_ATTACK).CopyTo(payload.Payload, index); index += 16;
        // Ratio is one byte at offset 50, right after the attack slot.
        payload.Payload[index++] = _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
        // Release is written as a 2-byte UInt16 at offsets 51 and 52.
        BitConverter.GetBytes(_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_RELEASE).CopyTo(payload.Payload, index); index += 2;
        // Delay enable is one byte at offset 53.
        payload.Payload[index++] = _TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
        // Delay is written at offset 54 in a 16-byte slot that ends at 70.
        BitConverter.GetBytes((Single)_TIMP013ProcessingCOMPRESSOR.COMPRESSOR_DELAY).CopyTo(payload.Payload, index); index += 16;
        // ID takes offsets 70 to 73, so the label starts at 74.
        BitConverter.GetBytes(_TIMP013ProcessingCOMPRESSOR.ID).CopyTo(payload.Payload, index); index += 4;
        // The serialized label fills the array from offset 74, which leaves index equal to
        // payloadsize.
        C1Packet.PayloadToByteArray(CreateStringPayload_payload).CopyTo(payload.Payload, index); index += CreateStringPayload_payload.Header.PayloadLength;

        // This is called only after every byte is in place.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // Any exception during building is turned into false. The payload may be partly filled.
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// SetPayload
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool bRes = true;

      // A payload of another data type is refused without touching any field.
      if ((UInt16)Constants.EDataType.TIMP013ProcessingCOMPRESSOR == payload.Header.PayloadType)
      {
        try
        {
          // Muting per-field events here lets the whole decode finish before listeners hear of it.
          if (false == sendNotifications)
          {
            _SendNotification = false;
          }

          UInt32 index = 0;

          // Decoded values go through the setters, so out-of-range values are clamped and off-step
          // values are ignored, with the old value kept. The offsets mirror GetPayloadData
          // exactly.
          COMPRESSOR_ENABLE = payload.Payload[index++];
          COMPRESSOR_GROUP = payload.Payload[index++];
          // A Single cast back to Decimal loses the default's scale; for example, 0.5f becomes
          // 0.5, not 0.500.
          COMPRESSOR_POST_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
          COMPRESSOR_THRESHOLD = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
          COMPRESSOR_ATTACK = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
          TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = payload.Payload[index++];
          // Release is read as two bytes at offset 51. Anything below 100 or above 2000 is clamped
          // by the setter.
          COMPRESSOR_RELEASE = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
          COMPRESSOR_DELAY_ENABLE = payload.Payload[index++];
          COMPRESSOR_DELAY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
          // With isCopy set, the decoded ID is skipped and this instance keeps its own ID.
          if (false == isCopy)
          {
            ID = BitConverter.ToUInt32(payload.Payload, (int)index);
          }
          // The index still advances past the ID bytes, so the label is always read from offset
          // 74.
          index += 4;
          // ByteArrayToPayload reads the nested label payload starting at index and moves index
          // forward by reference.
          C1Packet.SPayload ByteArrayToPayload_string = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          // The label bytes are decoded as UTF-8. A label longer than 255 characters is refused by
          // the setter, which keeps the old label.
          Label = System.Text.Encoding.UTF8.GetString(ByteArrayToPayload_string.Payload);

          if (false == sendNotifications)
          {
            _SendNotification = true;
            // One event named after the data type, not a property, stands in for all the muted
            // per-field events.
            OnPropertyChanged("TIMP013ProcessingCOMPRESSOR");
          }
        }
        catch
        {
          // The flag is restored on failure too, so later setters notify again. Fields decoded
          // before the exception keep their new values. A short array makes BitConverter or the
          // indexer throw and ends up here.
          if (false == sendNotifications)
          {
            _SendNotification = true;
          }
          bRes = false;
        }
      }
      else
      {
        // A wrong payload type gives false with no exception and no change.
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// GetEPAConfigString
    /// ID=0 for a group of processing modules (e.g. core and full config)
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The prefix is sub-block 3 and the ID, each followed by a comma. With ID 7, the overload
      // below produces lines such as "3,7,3,1,0\r\n".
      string EPAConfigString = string.Format("{0},{1},", (UInt16)3, ID);

      GetEPAConfigString(EPAConfigString, ref configString);
    }

    /// <summary>
    /// GetEPAConfigString
    /// ID=0 for a group of processing modules (e.g. core and full config)
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each line is the prefix, sub-block 3, the parameter index and the value, ended by CRLF.
      // Lines are appended, so configString keeps its earlier content. Decimals are formatted with
      // the invariant culture, and a Decimal keeps its scale: the default attack prints "10.000",
      // while one decoded from a packet prints "10".
      configString = configString + (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, COMPRESSOR_ENABLE));
      // The second number on each line matches that field's _ParameterNumber, 1 to 9. ID and Label
      // get no lines of their own.
      configString = configString + (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, COMPRESSOR_GROUP));
      configString = configString + (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)3, COMPRESSOR_POST_GAIN));
      // With prefix "3,7," and threshold -12.5, this line adds "3,7,3,4,-12.5\r\n".
      configString = configString + (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)4, COMPRESSOR_THRESHOLD));
      configString = configString + (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)5, COMPRESSOR_ATTACK));
      configString = configString + (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)6, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO));
      configString = configString + (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)7, COMPRESSOR_RELEASE));
      configString = configString + (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)8, COMPRESSOR_DELAY_ENABLE));
      configString = configString + (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)9, COMPRESSOR_DELAY));
    }

    /// <summary>
    /// GetEPAGroupConfigString
    /// ID != 0 for a processing module
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // The string is replaced, not appended to, and has no trailing comma. With ID 7 it becomes
      // "3,7".
      configString = string.Format("{0},{1}", (UInt16)3, ID);
    }

    /// <summary>
    /// GetEPAMacroString
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // Only sub-block 3 is handled. Any other number leaves macrostring as it was.
      switch (subBlockNumber)
      {
        case 3:
          // Parameter numbers 1 to 9 match the _ParameterNumber statics. Any other number leaves
          // macrostring unchanged.
          switch (parameterNumber)
          {
            case 1:
              macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_ENABLE);
              break;
            case 2:
              macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_GROUP);
              break;
            case 3:
              // With prefix "P" and post gain 6.5, the result is "P,6.5".
              macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_POST_GAIN);
              break;
            case 4:
              macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_THRESHOLD);
              break;
            case 5:
              macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_ATTACK);
              break;
            case 6:
              macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
              break;
            case 7:
              macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_RELEASE);
              break;
            case 8:
              macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE);
              break;
            case 9:
              macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_DELAY);
              break;
            default:
              //Nothing to do
              break;
          }
          break;
        default:
          //Nothing to do
          break;
      }
    }

    /// <summary>
    /// GetEPAPayloadLength
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // The sum is 3+5+6+7+7+6+8+3+8+0 = 53. ID contributes 0 and Label is not counted.
      UInt32 epaCommandPayloadLength = 0;
      epaCommandPayloadLength += COMPRESSOR_ENABLE_MaxParameterSize; // COMPRESSOR_ENABLE
      epaCommandPayloadLength += COMPRESSOR_GROUP_MaxParameterSize; // COMPRESSOR_GROUP
      epaCommandPayloadLength += COMPRESSOR_POST_GAIN_MaxParameterSize; // COMPRESSOR_POST_GAIN
      epaCommandPayloadLength += COMPRESSOR_THRESHOLD_MaxParameterSize; // COMPRESSOR_THRESHOLD
      epaCommandPayloadLength += COMPRESSOR_ATTACK_MaxParameterSize; // COMPRESSOR_ATTACK
      epaCommandPayloadLength += TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize; // TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO
      epaCommandPayloadLength += COMPRESSOR_RELEASE_MaxParameterSize; // COMPRESSOR_RELEASE
      epaCommandPayloadLength += COMPRESSOR_DELAY_ENABLE_MaxParameterSize; // COMPRESSOR_DELAY_ENABLE
      epaCommandPayloadLength += COMPRESSOR_DELAY_MaxParameterSize; // COMPRESSOR_DELAY
      epaCommandPayloadLength += ID_MaxParameterSize; // ID
      // The total is written as plain digits, for example "53", and replaces whatever
      // payloadLength held.
      payloadLength = string.Format("{0}", epaCommandPayloadLength);
    }

    /// <summary>
    /// GetEPACommandPayload
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The nine parameters are appended in parameter-number order. Each call gets the field's
      // maximum size and the length of its ToString text.
      payload = payload + (C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length)); // COMPRESSOR_ENABLE
      payload = payload + (C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length)); // COMPRESSOR_GROUP
      // Decimal ToString uses the current culture and keeps scale, so the default post gain passes
      // a length of 5 for "0.000".
      payload = payload + (C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length)); // COMPRESSOR_POST_GAIN
      payload = payload + (C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length)); // COMPRESSOR_THRESHOLD
      payload = payload + (C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length)); // COMPRESSOR_ATTACK
      payload = payload + (C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length)); // TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO
      payload = payload + (C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length)); // COMPRESSOR_RELEASE
      payload = payload + (C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length)); // COMPRESSOR_DELAY_ENABLE
      payload = payload + (C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length)); // COMPRESSOR_DELAY
    }

    /// <summary>
    /// SetEPACommandPayload
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      // startIndex is advanced by ref on each read, so the fields must be read in the order
      // GetEPACommandPayload wrote them.
      int startIndex = 0;
      // Convert.ToByte throws OverflowException for numbers outside 0 to 255 before the setter can
      // clamp them. Nothing here catches it, and fields read earlier stay changed.
      COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, COMPRESSOR_ENABLE_MaxParameterSize)); // COMPRESSOR_ENABLE
      COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, COMPRESSOR_GROUP_MaxParameterSize)); // COMPRESSOR_GROUP
      // Decimal fields go straight to their setters, so an off-step number such as 0.3 is ignored
      // and the old value kept.
      COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, COMPRESSOR_POST_GAIN_MaxParameterSize); // COMPRESSOR_POST_GAIN
      COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startIndex, COMPRESSOR_THRESHOLD_MaxParameterSize); // COMPRESSOR_THRESHOLD
      COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref startIndex, COMPRESSOR_ATTACK_MaxParameterSize); // COMPRESSOR_ATTACK
      TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize)); // TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO
      // Convert.ToUInt16 accepts 0 to 65535. The setter then clamps the result to 100 to 2000.
      COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, COMPRESSOR_RELEASE_MaxParameterSize)); // COMPRESSOR_RELEASE
      COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, COMPRESSOR_DELAY_ENABLE_MaxParameterSize)); // COMPRESSOR_DELAY_ENABLE
      // ID and Label are not read from this text, so they keep their current values.
      COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref startIndex, COMPRESSOR_DELAY_MaxParameterSize); // COMPRESSOR_DELAY
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidCOMPRESSOR_ENABLE(Byte compressor_enable)
    {
      bool bRes = true;

      // The range is checked first; values in range then face the step test.
      if ((compressor_enable < COMPRESSOR_ENABLE_Min) || (compressor_enable > COMPRESSOR_ENABLE_Max))
      {
        bRes = false;
      }
      else if ((compressor_enable % COMPRESSOR_ENABLE_Increment) != 0 && (compressor_enable != COMPRESSOR_ENABLE_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidCOMPRESSOR_GROUP(Byte compressor_group)
    {
      bool bRes = true;

      if ((compressor_group < COMPRESSOR_GROUP_Min) || (compressor_group > COMPRESSOR_GROUP_Max))
      {
        bRes = false;
      }
      else if ((compressor_group % COMPRESSOR_GROUP_Increment) != 0 && (compressor_group != COMPRESSOR_GROUP_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidCOMPRESSOR_POST_GAIN(Decimal compressor_post_gain)
    {
      bool bRes = true;

      // Values are compared in thousandths after Convert.ToInt64 rounds to the nearest whole
      // number, so 0.5004 counts as 500 and passes, while the stored decimal stays 0.5004.
      if ((Convert.ToInt64(compressor_post_gain * 1000) < Convert.ToInt64(COMPRESSOR_POST_GAIN_Min * 1000)) || (Convert.ToInt64(compressor_post_gain * 1000) > Convert.ToInt64(COMPRESSOR_POST_GAIN_Max * 1000)))
      {
        bRes = false;
      }
      else if ((Convert.ToInt64(compressor_post_gain * 1000) % Convert.ToInt64(COMPRESSOR_POST_GAIN_Increment * 1000)) != 0 && (compressor_post_gain != COMPRESSOR_POST_GAIN_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidCOMPRESSOR_THRESHOLD(Decimal compressor_threshold)
    {
      bool bRes = true;

      // C# keeps the sign of the remainder, so -12.25 gives -12250 % 500 = -250, which is not 0
      // and is invalid. -60 gives 0 and is valid.
      if ((Convert.ToInt64(compressor_threshold * 1000) < Convert.ToInt64(COMPRESSOR_THRESHOLD_Min * 1000)) || (Convert.ToInt64(compressor_threshold * 1000) > Convert.ToInt64(COMPRESSOR_THRESHOLD_Max * 1000)))
      {
        bRes = false;
      }
      else if ((Convert.ToInt64(compressor_threshold * 1000) % Convert.ToInt64(COMPRESSOR_THRESHOLD_Increment * 1000)) != 0 && (compressor_threshold != COMPRESSOR_THRESHOLD_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidCOMPRESSOR_ATTACK(Decimal compressor_attack)
    {
      bool bRes = true;

      // An attack of 0 to 100 is in range. Anything clamped by the setter lands on a limit, so
      // only the step test can fail.
      if ((Convert.ToInt64(compressor_attack * 1000) < Convert.ToInt64(COMPRESSOR_ATTACK_Min * 1000)) || (Convert.ToInt64(compressor_attack * 1000) > Convert.ToInt64(COMPRESSOR_ATTACK_Max * 1000)))
      {
        bRes = false;
      }
      else if ((Convert.ToInt64(compressor_attack * 1000) % Convert.ToInt64(COMPRESSOR_ATTACK_Increment * 1000)) != 0 && (compressor_attack != COMPRESSOR_ATTACK_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO(Byte timp013processingcompressor_compressor_ratio)
    {
      bool bRes = true;

      // Ratio must be from 1 to 20. A 0 fails here if this is called directly, without the
      // setter's clamp.
      if ((timp013processingcompressor_compressor_ratio < TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min) || (timp013processingcompressor_compressor_ratio > TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max))
      {
        bRes = false;
      }
      else if (((timp013processingcompressor_compressor_ratio - TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min) % TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Increment) != 0 && (timp013processingcompressor_compressor_ratio != TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidCOMPRESSOR_RELEASE(UInt16 compressor_release)
    {
      bool bRes = true;

      // A release of 99 fails the range test and 100 passes.
      if ((compressor_release < COMPRESSOR_RELEASE_Min) || (compressor_release > COMPRESSOR_RELEASE_Max))
      {
        bRes = false;
      }
      else if (((compressor_release - COMPRESSOR_RELEASE_Min) % COMPRESSOR_RELEASE_Increment) != 0 && (compressor_release != COMPRESSOR_RELEASE_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidCOMPRESSOR_DELAY_ENABLE(Byte compressor_delay_enable)
    {
      bool bRes = true;

      if ((compressor_delay_enable < COMPRESSOR_DELAY_ENABLE_Min) || (compressor_delay_enable > COMPRESSOR_DELAY_ENABLE_Max))
      {
        bRes = false;
      }
      else if ((compressor_delay_enable % COMPRESSOR_DELAY_ENABLE_Increment) != 0 && (compressor_delay_enable != COMPRESSOR_DELAY_ENABLE_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidCOMPRESSOR_DELAY(Decimal compressor_delay)
    {
      bool bRes = true;

      // A delay of 250.000 becomes 250000 and sits on the upper limit, so it is valid.
      if ((Convert.ToInt64(compressor_delay * 1000) < Convert.ToInt64(COMPRESSOR_DELAY_Min * 1000)) || (Convert.ToInt64(compressor_delay * 1000) > Convert.ToInt64(COMPRESSOR_DELAY_Max * 1000)))
      {
        bRes = false;
      }
      else if ((Convert.ToInt64(compressor_delay * 1000) % Convert.ToInt64(COMPRESSOR_DELAY_Increment * 1000)) != 0 && (compressor_delay != COMPRESSOR_DELAY_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool bRes = true;

      // A UInt32 can never be below 0, so only IDs above 4294967040 fail here.
      if ((id < ID_Min) || (id > ID_Max))
      {
        bRes = false;
      }
      else if ((id % ID_Increment) != 0 && (id != ID_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// IsValid
    /// </summary>
    protected bool IsValidLabel(String label)
    {
      bool bRes = true;

      // The null test comes first and short-circuits, so Length is never read on null. Length
      // counts UTF-16 characters, not UTF-8 bytes.
      if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
      {
        bRes = false;
      }

      return bRes;
    }

    /// <summary>
    /// SetPayloadData is the only method that changes this flag. While it is false,
    /// OnPropertyChanged drops every event.
    /// </summary>
    private bool _SendNotification = true;

    /// <summary>
    /// This is the event behind INotifyPropertyChanged. Subscribers added after construction miss
    /// the events raised by SetDefaultValues.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // An event is raised only when someone is subscribed and notifications are not muted.
      if (null != PropertyChanged && _SendNotification)
      {
        // The sender is this instance, and the argument carries the property name, or the type
        // name from SetPayloadData.
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
  }
}
