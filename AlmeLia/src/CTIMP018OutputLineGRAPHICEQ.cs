/*
 * Holds the settings of one graphic-equalizer block: an enable byte, ten decimal band gains, an ID
 * and a text label, all kept in one private struct behind properties whose setters clamp,
 * validate, store and then raise PropertyChanged. The same state is turned into several forms.
 * GetPayloadData and SetPayloadData write and read a binary payload of type 715 in a fixed field
 * order. The GetEPA methods and SetEPACommandPayload produce or parse comma-separated config
 * lines, single macro values and a fixed-width text command, guided by the per-field
 * ParameterNumber and MaxParameterSize constants. Every load goes through the setters, so
 * out-of-range numbers are clamped rather than refused, while a null or over-long Label is
 * ignored; SetPayloadData can mute per-field notifications through a shared flag and raise one
 * combined notification at the end.
 */
namespace AlmeLia
{
  using System;
  using System.ComponentModel;
  using System.Text;
  using System.Runtime.InteropServices;

  #region CTIMP018OutputLineGRAPHICEQ Class

  /// <summary>
  /// Setters raise PropertyChanged on every accepted assignment, even when the new value equals the
  /// old one, so SetDefaultValues and SetValues fire one event per field while anyone is
  /// subscribed.
  /// </summary>
  public class CTIMP018OutputLineGRAPHICEQ : INotifyPropertyChanged
  {
    #region Definitions

    #region Structs

    /// <summary>
    /// Sequential layout with Pack = 1 fixes the field order in memory, but GetPayloadData and
    /// SetPayloadData serialize field by field with BitConverter, so the wire layout is set by
    /// those two methods and not by this struct's memory image.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP018OutputLineGRAPHICEQ
    {
      /// <summary>
      /// Only ever holds 0, 1 or 2, because the property setter clamps before storing.
      /// </summary>
      public byte GRAPHICEQ_ENABLE;
      /// <summary>
      /// Gains are held as decimal here but travel as 4-byte floats in the binary payload, and a
      /// float converted back to decimal keeps at most seven significant digits, so 1.23456789
      /// returns from a round trip as 1.234568.
      /// </summary>
      public decimal GRAPHICEQ_GAIN_1;
      public decimal GRAPHICEQ_GAIN_2;
      public decimal GRAPHICEQ_GAIN_3;
      public decimal GRAPHICEQ_GAIN_4;
      public decimal GRAPHICEQ_GAIN_5;
      public decimal GRAPHICEQ_GAIN_6;
      public decimal GRAPHICEQ_GAIN_7;
      public decimal GRAPHICEQ_GAIN_8;
      public decimal GRAPHICEQ_GAIN_9;
      public decimal GRAPHICEQ_GAIN_10;
      /// <summary>
      /// Carried in the binary payload and in the EPA config prefix, but neither written nor read
      /// by the fixed-width text command methods.
      /// </summary>
      public uint ID;
      /// <summary>
      /// Starts as null in a fresh struct until the constructor assigns String.Empty; after that
      /// the Label setter never stores null.
      /// </summary>
      public string Label;
    }
    #endregion //Structs

    #endregion //Definitions

    #region Constructors / Finalizers / Destructors

    /// <summary>
    /// Property setters run here before any handler can be attached, so construction raises no
    /// PropertyChanged events.
    /// </summary>
    public CTIMP018OutputLineGRAPHICEQ()
    {
      // Set before SetDefaultValues because SetDefaultValues is virtual; an override that skipped
      // Label would otherwise leave the getter returning the struct's initial null.
      _TIMP018OutputLineGRAPHICEQ.Label = String.Empty;
      SetDefaultValues();
    } //CTIMP018OutputLineGRAPHICEQ

    /// <summary>
    /// Copies through the public setters, so the copy is clamped and validated like any other
    /// assignment; a null argument throws NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP018OutputLineGRAPHICEQ(CTIMP018OutputLineGRAPHICEQ timp018outputlinegraphiceq)
      : this()
    {
      // Runs after the chained constructor has applied defaults, so every field of the source then
      // overwrites them, including ID and Label.
      SetValues(timp018outputlinegraphiceq);
    } //CTIMP018OutputLineGRAPHICEQ
    
    ~CTIMP018OutputLineGRAPHICEQ()
    {
    } //~CTIMP018OutputLineGRAPHICEQ
    #endregion //Constructors / Finalizers / Destructors

    #region Properties

    /// <summary>
    /// The setter clamps first and validates second: 7 becomes 2 and is stored, while 0 and 1 pass
    /// unchanged. With a step of 1 no in-range value fails the later check, so any byte ends up
    /// stored.
    /// </summary>
    public byte GRAPHICEQ_ENABLE
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE;
      }
      set
      {
        byte graphiceq_enable = value;
        if (graphiceq_enable > GRAPHICEQ_ENABLE_Max)
        {
          graphiceq_enable = GRAPHICEQ_ENABLE_Max;
        }
        if (graphiceq_enable < GRAPHICEQ_ENABLE_Min)
        {
          graphiceq_enable = GRAPHICEQ_ENABLE_Min;
        }
        if (IsValidGRAPHICEQ_ENABLE(graphiceq_enable))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE = graphiceq_enable;
          OnPropertyChanged("GRAPHICEQ_ENABLE");
        }
      }
    }

    /// <summary>
    /// Stored at binary payload offset 1 and written as parameter 2 in the EPA strings. The setter
    /// clamps to -12..12, so 15 is stored as 12 and -20 as -12, and fractional values such as 3.5
    /// are kept as given.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_1
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1;
      }
      set
      {
        decimal graphiceq_gain_1 = value;
        if (graphiceq_gain_1 > GRAPHICEQ_GAIN_1_Max)
        {
          graphiceq_gain_1 = GRAPHICEQ_GAIN_1_Max;
        }
        if (graphiceq_gain_1 < GRAPHICEQ_GAIN_1_Min)
        {
          graphiceq_gain_1 = GRAPHICEQ_GAIN_1_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_1(graphiceq_gain_1))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 = graphiceq_gain_1;
          OnPropertyChanged("GRAPHICEQ_GAIN_1");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 17, EPA parameter 3; clamped to -12..12 the same way as band 1.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_2
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2;
      }
      set
      {
        decimal graphiceq_gain_2 = value;
        if (graphiceq_gain_2 > GRAPHICEQ_GAIN_2_Max)
        {
          graphiceq_gain_2 = GRAPHICEQ_GAIN_2_Max;
        }
        if (graphiceq_gain_2 < GRAPHICEQ_GAIN_2_Min)
        {
          graphiceq_gain_2 = GRAPHICEQ_GAIN_2_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_2(graphiceq_gain_2))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 = graphiceq_gain_2;
          OnPropertyChanged("GRAPHICEQ_GAIN_2");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 33, EPA parameter 4.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_3
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3;
      }
      set
      {
        decimal graphiceq_gain_3 = value;
        if (graphiceq_gain_3 > GRAPHICEQ_GAIN_3_Max)
        {
          graphiceq_gain_3 = GRAPHICEQ_GAIN_3_Max;
        }
        if (graphiceq_gain_3 < GRAPHICEQ_GAIN_3_Min)
        {
          graphiceq_gain_3 = GRAPHICEQ_GAIN_3_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_3(graphiceq_gain_3))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 = graphiceq_gain_3;
          OnPropertyChanged("GRAPHICEQ_GAIN_3");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 49, EPA parameter 5.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_4
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4;
      }
      set
      {
        decimal graphiceq_gain_4 = value;
        if (graphiceq_gain_4 > GRAPHICEQ_GAIN_4_Max)
        {
          graphiceq_gain_4 = GRAPHICEQ_GAIN_4_Max;
        }
        if (graphiceq_gain_4 < GRAPHICEQ_GAIN_4_Min)
        {
          graphiceq_gain_4 = GRAPHICEQ_GAIN_4_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_4(graphiceq_gain_4))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 = graphiceq_gain_4;
          OnPropertyChanged("GRAPHICEQ_GAIN_4");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 65, EPA parameter 6.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_5
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5;
      }
      set
      {
        decimal graphiceq_gain_5 = value;
        if (graphiceq_gain_5 > GRAPHICEQ_GAIN_5_Max)
        {
          graphiceq_gain_5 = GRAPHICEQ_GAIN_5_Max;
        }
        if (graphiceq_gain_5 < GRAPHICEQ_GAIN_5_Min)
        {
          graphiceq_gain_5 = GRAPHICEQ_GAIN_5_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_5(graphiceq_gain_5))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 = graphiceq_gain_5;
          OnPropertyChanged("GRAPHICEQ_GAIN_5");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 81, EPA parameter 7.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_6
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6;
      }
      set
      {
        decimal graphiceq_gain_6 = value;
        if (graphiceq_gain_6 > GRAPHICEQ_GAIN_6_Max)
        {
          graphiceq_gain_6 = GRAPHICEQ_GAIN_6_Max;
        }
        if (graphiceq_gain_6 < GRAPHICEQ_GAIN_6_Min)
        {
          graphiceq_gain_6 = GRAPHICEQ_GAIN_6_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_6(graphiceq_gain_6))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 = graphiceq_gain_6;
          OnPropertyChanged("GRAPHICEQ_GAIN_6");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 97, EPA parameter 8.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_7
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7;
      }
      set
      {
        decimal graphiceq_gain_7 = value;
        if (graphiceq_gain_7 > GRAPHICEQ_GAIN_7_Max)
        {
          graphiceq_gain_7 = GRAPHICEQ_GAIN_7_Max;
        }
        if (graphiceq_gain_7 < GRAPHICEQ_GAIN_7_Min)
        {
          graphiceq_gain_7 = GRAPHICEQ_GAIN_7_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_7(graphiceq_gain_7))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 = graphiceq_gain_7;
          OnPropertyChanged("GRAPHICEQ_GAIN_7");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 113, EPA parameter 9.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_8
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8;
      }
      set
      {
        decimal graphiceq_gain_8 = value;
        if (graphiceq_gain_8 > GRAPHICEQ_GAIN_8_Max)
        {
          graphiceq_gain_8 = GRAPHICEQ_GAIN_8_Max;
        }
        if (graphiceq_gain_8 < GRAPHICEQ_GAIN_8_Min)
        {
          graphiceq_gain_8 = GRAPHICEQ_GAIN_8_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_8(graphiceq_gain_8))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 = graphiceq_gain_8;
          OnPropertyChanged("GRAPHICEQ_GAIN_8");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 129, EPA parameter 10.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_9
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9;
      }
      set
      {
        decimal graphiceq_gain_9 = value;
        if (graphiceq_gain_9 > GRAPHICEQ_GAIN_9_Max)
        {
          graphiceq_gain_9 = GRAPHICEQ_GAIN_9_Max;
        }
        if (graphiceq_gain_9 < GRAPHICEQ_GAIN_9_Min)
        {
          graphiceq_gain_9 = GRAPHICEQ_GAIN_9_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_9(graphiceq_gain_9))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 = graphiceq_gain_9;
          OnPropertyChanged("GRAPHICEQ_GAIN_9");
        }
      }
    }

    /// <summary>
    /// Binary payload offset 145, EPA parameter 11, and the last field of the fixed-width text
    /// command.
    /// </summary>
    public decimal GRAPHICEQ_GAIN_10
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10;
      }
      set
      {
        decimal graphiceq_gain_10 = value;
        if (graphiceq_gain_10 > GRAPHICEQ_GAIN_10_Max)
        {
          graphiceq_gain_10 = GRAPHICEQ_GAIN_10_Max;
        }
        if (graphiceq_gain_10 < GRAPHICEQ_GAIN_10_Min)
        {
          graphiceq_gain_10 = GRAPHICEQ_GAIN_10_Min;
        }
        if (IsValidGRAPHICEQ_GAIN_10(graphiceq_gain_10))
        {
          _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 = graphiceq_gain_10;
          OnPropertyChanged("GRAPHICEQ_GAIN_10");
        }
      }
    }

    /// <summary>
    /// Values above ID_Max are clamped down to it. The ID sits at binary offset 161, is skipped by
    /// SetPayloadData when isCopy is true, and is never set by SetEPACommandPayload.
    /// </summary>
    public uint ID
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.ID;
      }
      set
      {
        uint id = value;
        if (id > ID_Max)
        {
          id = ID_Max;
        }
        if (id < ID_Min)
        {
          id = ID_Min;
        }
        if (IsValidID(id))
        {
          _TIMP018OutputLineGRAPHICEQ.ID = id;
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// No clamping happens here: a null label or one longer than 255 characters is dropped without
    /// an exception or an event, and the previous label stays in place.
    /// </summary>
    public string Label
    {
      get
      {
        return _TIMP018OutputLineGRAPHICEQ.Label;
      }
      set
      {
        string label = value;
        if (IsValidLabel(label))
        {
          _TIMP018OutputLineGRAPHICEQ.Label = label;
          OnPropertyChanged("Label");
        }
      }
    }

    #region GRAPHICEQ_ENABLE Constants

    /// <summary>
    /// Serves as the clamp ceiling in the setter and is exempt from the step check in
    /// IsValidGRAPHICEQ_ENABLE.
    /// </summary>
    public static byte GRAPHICEQ_ENABLE_Max
    {
      get
      {
        return 2;
      }
    }
    public static byte GRAPHICEQ_ENABLE_Min
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// SetDefaultValues writes the literal 0 instead of reading this property, so the two must be
    /// changed together.
    /// </summary>
    public static byte GRAPHICEQ_ENABLE_Default
    {
      get
      {
        return 0;
      }      
    }
    /// <summary>
    /// Divisor of the step check in IsValidGRAPHICEQ_ENABLE; with 1, every byte in range passes.
    /// </summary>
    public static byte GRAPHICEQ_ENABLE_Increment
    {
      get
      {
        return 1;
      }
    }
    public static byte GRAPHICEQ_ENABLE_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_ENABLE_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_ENABLE_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_ENABLE_Description
    {
      get
      {
        return "ENABLE";
      }
    }
    /// <summary>
    /// Parameter numbers 1 to 11 must stay in step with the literal numbers used in
    /// GetEPAConfigString and GetEPAMacroString.
    /// </summary>
    public static uint GRAPHICEQ_ENABLE_ParameterNumber
    {
      get
      {
        return 1;
      }
    }
    /// <summary>
    /// Width of this field in the fixed-width text command payload. GetEPAPayloadLength sums
    /// these widths.
    /// </summary>
    public static uint GRAPHICEQ_ENABLE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }
    /// <summary>
    /// Starts a consecutive run: the ten gains follow at 183 through 192 in band order.
    /// </summary>
    public static uint GRAPHICEQ_ENABLE_PropertyID
    {
      get
      {
        return 182;
      }
    }
    #endregion //GRAPHICEQ_ENABLE Constants

    #region GRAPHICEQ_GAIN_1 Constants

    /// <summary>
    /// Together with GAIN_1_Min, bounds both the setter's clamp and the range test in
    /// IsValidGRAPHICEQ_GAIN_1.
    /// </summary>
    public static decimal GRAPHICEQ_GAIN_1_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_1_Min
    {
      get
      {
        return -12.000M;
      }
    }
    /// <summary>
    /// SetDefaultValues assigns the literal 0.000M instead of reading this property, so a new
    /// default must be written in both places.
    /// </summary>
    public static decimal GRAPHICEQ_GAIN_1_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    /// <summary>
    /// The validator casts this to int, so a fractional increment such as 0.5 would become 0 and
    /// the modulo there would throw DivideByZeroException.
    /// </summary>
    public static decimal GRAPHICEQ_GAIN_1_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_1_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_1_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_1_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_1_Description
    {
      get
      {
        return "GAIN_1";
      }
    }
    /// <summary>
    /// Band k is parameter k + 1; this 2 must match the literal 2 in GetEPAConfigString and case 2
    /// in GetEPAMacroString.
    /// </summary>
    public static uint GRAPHICEQ_GAIN_1_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Six characters per gain; the ten gains give 60 of the 63 returned by GetEPAPayloadLength.
    /// </summary>
    public static uint GRAPHICEQ_GAIN_1_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_1_PropertyID
    {
      get
      {
        return 183;
      }
    }
    #endregion //GRAPHICEQ_GAIN_1 Constants

    #region GRAPHICEQ_GAIN_2 Constants

    public static decimal GRAPHICEQ_GAIN_2_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_2_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_2_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_2_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_2_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_2_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_2_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_2_Description
    {
      get
      {
        return "GAIN_2";
      }
    }
    public static uint GRAPHICEQ_GAIN_2_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    public static uint GRAPHICEQ_GAIN_2_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_2_PropertyID
    {
      get
      {
        return 184;
      }
    }
    #endregion //GRAPHICEQ_GAIN_2 Constants

    #region GRAPHICEQ_GAIN_3 Constants

    public static decimal GRAPHICEQ_GAIN_3_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_3_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_3_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_3_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_3_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_3_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_3_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_3_Description
    {
      get
      {
        return "GAIN_3";
      }
    }
    public static uint GRAPHICEQ_GAIN_3_ParameterNumber
    {
      get
      {
        return 4;
      }
    }
    public static uint GRAPHICEQ_GAIN_3_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_3_PropertyID
    {
      get
      {
        return 185;
      }
    }
    #endregion //GRAPHICEQ_GAIN_3 Constants

    #region GRAPHICEQ_GAIN_4 Constants

    public static decimal GRAPHICEQ_GAIN_4_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_4_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_4_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_4_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_4_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_4_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_4_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_4_Description
    {
      get
      {
        return "GAIN_4";
      }
    }
    public static uint GRAPHICEQ_GAIN_4_ParameterNumber
    {
      get
      {
        return 5;
      }
    }
    public static uint GRAPHICEQ_GAIN_4_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_4_PropertyID
    {
      get
      {
        return 186;
      }
    }
    #endregion //GRAPHICEQ_GAIN_4 Constants

    #region GRAPHICEQ_GAIN_5 Constants

    public static decimal GRAPHICEQ_GAIN_5_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_5_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_5_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_5_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_5_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_5_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_5_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_5_Description
    {
      get
      {
        return "GAIN_5";
      }
    }
    public static uint GRAPHICEQ_GAIN_5_ParameterNumber
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_5_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_5_PropertyID
    {
      get
      {
        return 187;
      }
    }
    #endregion //GRAPHICEQ_GAIN_5 Constants

    #region GRAPHICEQ_GAIN_6 Constants

    public static decimal GRAPHICEQ_GAIN_6_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_6_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_6_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_6_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_6_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_6_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_6_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_6_Description
    {
      get
      {
        return "GAIN_6";
      }
    }
    public static uint GRAPHICEQ_GAIN_6_ParameterNumber
    {
      get
      {
        return 7;
      }
    }
    public static uint GRAPHICEQ_GAIN_6_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_6_PropertyID
    {
      get
      {
        return 188;
      }
    }
    #endregion //GRAPHICEQ_GAIN_6 Constants

    #region GRAPHICEQ_GAIN_7 Constants

    public static decimal GRAPHICEQ_GAIN_7_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_7_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_7_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_7_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_7_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_7_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_7_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_7_Description
    {
      get
      {
        return "GAIN_7";
      }
    }
    public static uint GRAPHICEQ_GAIN_7_ParameterNumber
    {
      get
      {
        return 8;
      }
    }
    public static uint GRAPHICEQ_GAIN_7_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_7_PropertyID
    {
      get
      {
        return 189;
      }
    }
    #endregion //GRAPHICEQ_GAIN_7 Constants

    #region GRAPHICEQ_GAIN_8 Constants

    public static decimal GRAPHICEQ_GAIN_8_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_8_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_8_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_8_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_8_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_8_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_8_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_8_Description
    {
      get
      {
        return "GAIN_8";
      }
    }
    public static uint GRAPHICEQ_GAIN_8_ParameterNumber
    {
      get
      {
        return 9;
      }
    }
    public static uint GRAPHICEQ_GAIN_8_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_8_PropertyID
    {
      get
      {
        return 190;
      }
    }
    #endregion //GRAPHICEQ_GAIN_8 Constants

    #region GRAPHICEQ_GAIN_9 Constants

    public static decimal GRAPHICEQ_GAIN_9_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_9_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_9_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_9_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_9_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_9_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_9_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_9_Description
    {
      get
      {
        return "GAIN_9";
      }
    }
    public static uint GRAPHICEQ_GAIN_9_ParameterNumber
    {
      get
      {
        return 10;
      }
    }
    public static uint GRAPHICEQ_GAIN_9_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static uint GRAPHICEQ_GAIN_9_PropertyID
    {
      get
      {
        return 191;
      }
    }
    #endregion //GRAPHICEQ_GAIN_9 Constants

    #region GRAPHICEQ_GAIN_10 Constants

    public static decimal GRAPHICEQ_GAIN_10_Max
    {
      get
      {
        return 12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_10_Min
    {
      get
      {
        return -12.000M;
      }
    }
    public static decimal GRAPHICEQ_GAIN_10_Default
    {
      get
      {
        return 0.000M;
      }      
    }
    public static decimal GRAPHICEQ_GAIN_10_Increment
    {
      get
      {
        return 1.000M;
      }
    }
    public static byte GRAPHICEQ_GAIN_10_Precision
    {
      get
      {
        return 1;
      }
    }
    public static bool GRAPHICEQ_GAIN_10_ReadOnly
    {
      get
      {
        return false;
      }
    }
    public static uint GRAPHICEQ_GAIN_10_ArrayCount
    {
      get
      {
        return 0;
      }
    }
    public static string GRAPHICEQ_GAIN_10_Description
    {
      get
      {
        return "GAIN_10";
      }
    }
    /// <summary>
    /// The highest parameter number; GetEPAMacroString has no case above 11.
    /// </summary>
    public static uint GRAPHICEQ_GAIN_10_ParameterNumber
    {
      get
      {
        return 11;
      }
    }
    public static uint GRAPHICEQ_GAIN_10_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    /// <summary>
    /// Ends the run of property IDs that begins at 182 for GRAPHICEQ_ENABLE.
    /// </summary>
    public static uint GRAPHICEQ_GAIN_10_PropertyID
    {
      get
      {
        return 192;
      }
    }
    #endregion //GRAPHICEQ_GAIN_10 Constants

    #region ID Constants

    /// <summary>
    /// Any uint above this value is stored as this value by the ID setter.
    /// </summary>
    public static uint ID_Max
    {
      get
      {
        return 4294967040;
      }
    }
    /// <summary>
    /// A uint cannot be below 0, so the setter's lower clamp never changes an ID.
    /// </summary>
    public static uint ID_Min
    {
      get
      {
        return 0;
      }
    }
    public static uint ID_Default
    {
      get
      {
        return 0;
      }      
    }
    public static uint ID_Increment
    {
      get
      {
        return 1;
      }
    }
    public static byte ID_Precision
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
    public static uint ID_ArrayCount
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
    /// <summary>
    /// The ID gets no parameter line of its own; it appears in the "6,{ID}," prefix built by
    /// GetEPAConfigString.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Still added in GetEPAPayloadLength, where it contributes nothing, matching
    /// GetEPACommandPayload, which writes no ID field.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static uint ID_PropertyID
    {
      get
      {
        return 1582;
      }
    }
    #endregion //ID Constants

    #region Label Constants

    /// <summary>
    /// Maximum string.Length, counted in UTF-16 code units rather than bytes, so the label's UTF-8
    /// form in the binary payload can be longer than 255 bytes.
    /// </summary>
    public static uint Label_Max
    {
      get
      {
        return 255;
      }
    }
    /// <summary>
    /// With a minimum of 0, an empty label is accepted.
    /// </summary>
    public static uint Label_Min
    {
      get
      {
        return 0;
      }
    }
    public static uint Label_Default
    {
      get
      {
        return 0;
      }      
    }
    public static uint Label_Increment
    {
      get
      {
        return 1;
      }
    }
    public static byte Label_Precision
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
    public static uint Label_ArrayCount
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
    public static uint Label_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static uint Label_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static uint Label_PropertyID
    {
      get
      {
        return 65538;
      }
    }
    #endregion //Label Constants

    #endregion //Properties

    #region Methods

    /// <summary>
    /// Assigns each default through its setter, so values are validated and, when handlers are
    /// attached, thirteen PropertyChanged events fire; every value written is already in range and
    /// is stored unchanged.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      GRAPHICEQ_ENABLE = 0;
      GRAPHICEQ_GAIN_1 = 0.000M;
      GRAPHICEQ_GAIN_2 = 0.000M;
      GRAPHICEQ_GAIN_3 = 0.000M;
      GRAPHICEQ_GAIN_4 = 0.000M;
      GRAPHICEQ_GAIN_5 = 0.000M;
      GRAPHICEQ_GAIN_6 = 0.000M;
      GRAPHICEQ_GAIN_7 = 0.000M;
      GRAPHICEQ_GAIN_8 = 0.000M;
      GRAPHICEQ_GAIN_9 = 0.000M;
      GRAPHICEQ_GAIN_10 = 0.000M;
      ID = 0;
      // The label default is String.Empty, not the numeric Label_Default.
      Label = String.Empty;
    } //SetDefaultValues

    /// <summary>
    /// Copies all thirteen fields through the setters, ID and Label included; unlike SetPayloadData
    /// with isCopy, it offers no way to keep this object's own ID.
    /// </summary>
    public void SetValues(CTIMP018OutputLineGRAPHICEQ timp018outputlinegraphiceq)
    {
      GRAPHICEQ_ENABLE = timp018outputlinegraphiceq.GRAPHICEQ_ENABLE;
      GRAPHICEQ_GAIN_1 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_1;
      GRAPHICEQ_GAIN_2 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_2;
      GRAPHICEQ_GAIN_3 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_3;
      GRAPHICEQ_GAIN_4 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_4;
      GRAPHICEQ_GAIN_5 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_5;
      GRAPHICEQ_GAIN_6 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_6;
      GRAPHICEQ_GAIN_7 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_7;
      GRAPHICEQ_GAIN_8 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_8;
      GRAPHICEQ_GAIN_9 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_9;
      GRAPHICEQ_GAIN_10 = timp018outputlinegraphiceq.GRAPHICEQ_GAIN_10;
      ID = timp018outputlinegraphiceq.ID;
      Label = timp018outputlinegraphiceq.Label;
    } //SetValues

    /// <summary>
    /// Compares the stored struct fields directly. Decimal equality is numeric, so gains of 1.0M
    /// and 1.000M compare equal even though they print differently in the EPA strings; Label is
    /// compared by value, and null or any other type returns false through the is test.
    /// </summary>
    public override bool Equals(object other)
    {
      return (other is CTIMP018OutputLineGRAPHICEQ) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9) &&
        (this._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10 == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10) &&
        (this._TIMP018OutputLineGRAPHICEQ.ID == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.ID) &&
        (this._TIMP018OutputLineGRAPHICEQ.Label == ((CTIMP018OutputLineGRAPHICEQ)other)._TIMP018OutputLineGRAPHICEQ.Label);
    } //Equals

    public override int GetHashCode()
    {
      return base.GetHashCode();
    } //GetHashCode

    /// <summary>
    /// The checks are joined with ||, so evaluation stops and returns true at the first field, in
    /// declaration order, whose check passes.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidGRAPHICEQ_ENABLE(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE) ||
        IsValidGRAPHICEQ_GAIN_1(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1) ||
        IsValidGRAPHICEQ_GAIN_2(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2) ||
        IsValidGRAPHICEQ_GAIN_3(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3) ||
        IsValidGRAPHICEQ_GAIN_4(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4) ||
        IsValidGRAPHICEQ_GAIN_5(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5) ||
        IsValidGRAPHICEQ_GAIN_6(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6) ||
        IsValidGRAPHICEQ_GAIN_7(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7) ||
        IsValidGRAPHICEQ_GAIN_8(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8) ||
        IsValidGRAPHICEQ_GAIN_9(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9) ||
        IsValidGRAPHICEQ_GAIN_10(_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10) ||
        IsValidID(_TIMP018OutputLineGRAPHICEQ.ID) ||
        IsValidLabel(_TIMP018OutputLineGRAPHICEQ.Label);
    } //IsValid

    /// <summary>
    /// Layout of payload type 715: 1 enable byte, ten 16-byte gain slots each holding a 4-byte
    /// float at its start, a 4-byte ID at offset 161, then the label's nested string payload at
    /// offset 165. On any exception it returns false and leaves the payload partly filled.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool success = true;
      // Type 715 must match the type check in SetPayloadData.
      C1Packet.InitPayload(out payload, 715, 2);
      try
      {
        // The label is wrapped as its own nested payload, and its header length is added to the
        // fixed part below.
        C1Packet.SPayload stringPayload = C1Packet.CreateStringPayload(_TIMP018OutputLineGRAPHICEQ.Label, 0);
        uint i = 0;
        // The fixed part is 1 + 10 × 16 + 4 = 165 bytes.
        uint payloadLength = 165 + stringPayload.Header.PayloadLength;
        // A new byte array starts zero-filled, so the 12 bytes after each float stay zero.
        payload.Payload = new byte[payloadLength];
        payload.Payload[i++] = _TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_ENABLE;
        // The decimal is narrowed to float, and BitConverter writes its 4 bytes in the machine's
        // byte order, as reported by BitConverter.IsLittleEndian.
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_1).CopyTo(payload.Payload, i);
        // Advances by sizeof(decimal), 16, not by the 4 bytes written, so each gain takes a
        // 16-byte slot; SetPayloadData steps the same way, and the two must change together.
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_2).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_3).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_4).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_5).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_6).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_7).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_8).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_9).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        BitConverter.GetBytes((float)_TIMP018OutputLineGRAPHICEQ.GRAPHICEQ_GAIN_10).CopyTo(payload.Payload, i);
        i += sizeof(decimal);
        // Four bytes at offset 161, after the tenth gain slot that begins at 145.
        BitConverter.GetBytes(_TIMP018OutputLineGRAPHICEQ.ID).CopyTo(payload.Payload, i);
        i += sizeof(uint);
        // The label's nested payload begins at offset 165, where SetPayloadData expects it.
        C1Packet.PayloadToByteArray(stringPayload).CopyTo(payload.Payload, i);
        i += stringPayload.Header.PayloadLength;
        // Called only after the body is complete, so the computed length covers the label as well.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // Any failure, including a fault while building the label payload, is reported only
        // through the false return.
        success = false;
      }
      return success;
    } //GetPayloadData

    /// <summary>
    /// Fields are assigned one by one through the setters, so values are clamped, and a failure
    /// partway leaves the earlier fields already updated.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool success = true;
      // Any other payload type returns false without touching any field or the notification flag.
      if(payload.Header.PayloadType == 715)
      {
        try
        {
          // Clearing the flag suppresses each setter's own event for the rest of this load.
          if (!sendNotifications)
          {
              _SendNotification = false;
          }
          uint i = 0;
          // The cursor starts at 0 and steps through the same offsets GetPayloadData writes: 1,
          // 17, 33 and so on, then 161 and 165.
          GRAPHICEQ_ENABLE = payload.Payload[i++];
          // Each float is cast to decimal and then clamped by the setter; a NaN or infinite float
          // makes the cast throw OverflowException, which the catch below turns into false.
          GRAPHICEQ_GAIN_1 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_2 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_3 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_4 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_5 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_6 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_7 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_8 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_9 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          GRAPHICEQ_GAIN_10 = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
          i += sizeof(decimal);
          // With isCopy set, this object keeps its own ID while taking all the other values.
          if (!isCopy)
          {
            ID = BitConverter.ToUInt32(payload.Payload, (int)i);
          }
          // The cursor still moves past the ID, so the label is read from offset 165 either way.
          i += sizeof(uint);
          // ByteArrayToPayload moves the cursor through its ref argument as it reads the nested
          // string payload.
          C1Packet.SPayload stringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
          // Decoded as UTF-8; a result longer than 255 characters is ignored by the setter, so the
          // old label stays while the method still returns true.
          Label = Encoding.UTF8.GetString(stringPayload.Payload);
          if (!sendNotifications)
          {
            // Turns events back on and raises one notification under the class-level name in place
            // of the per-field events that were muted.
            _SendNotification = true;
            OnPropertyChanged("TIMP018OutputLineGRAPHICEQ");
          }
        }
        catch
        {
          // Turns the flag back on so a failed muted load cannot leave notifications off; no
          // combined event is raised, so handlers are not told about fields changed before the
          // failure.
          _SendNotification = true;
          success = false;
        }
      }
      else
      {
        // Wrong payload type.
        success = false;
      }
      return success;
    } //SetPayloadData

    /// <summary>
    /// Builds the prefix "6,{ID},", so ID 42 gives "6,42,", and hands it to the overload that
    /// appends the parameter lines.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = String.Format("{0},{1},",
        6,
        ID);
      GetEPAConfigString(configBeginning, ref configString);
    } //GetEPAConfigString

    /// <summary>
    /// Appends and never clears: eleven CRLF-ended lines of the form "{prefix}6,{n},{value}". With
    /// prefix "6,42," and default values, the first line is "6,42,6,1,0" and the second is
    /// "6,42,6,2,0.000", since a decimal keeps the scale of 0.000M when printed.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Formatted without InvariantCulture; a byte prints with no decimal separator, so this line
      // contains no separator that could clash with the commas.
      configString += String.Format("{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        1,
        GRAPHICEQ_ENABLE);
      // InvariantCulture keeps '.' as the decimal point, so a gain of -3.5 prints as "-3.5" and
      // never as "-3,5", which would add an extra comma to the comma-separated line.
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        2,
        GRAPHICEQ_GAIN_1);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        3,
        GRAPHICEQ_GAIN_2);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        4,
        GRAPHICEQ_GAIN_3);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        5,
        GRAPHICEQ_GAIN_4);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        6,
        GRAPHICEQ_GAIN_5);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        7,
        GRAPHICEQ_GAIN_6);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        8,
        GRAPHICEQ_GAIN_7);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        9,
        GRAPHICEQ_GAIN_8);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        10,
        GRAPHICEQ_GAIN_9);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
        configBeginning,
        6,
        11,
        GRAPHICEQ_GAIN_10);
    } //GetEPAConfigString

    /// <summary>
    /// Overwrites instead of appending, with no trailing comma and no line break: ID 42 gives
    /// "6,42".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = String.Format("{0},{1}",
        6,
        ID);      
    }

    /// <summary>
    /// Responds only to sub-block 6 and parameters 1 to 11; for any other pair, macrostring is left
    /// as the caller passed it. With prefix "P", parameter 3 and GAIN_2 at 4.000, the result is
    /// "P,4.000".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      if (subBlockNumber == 6)
      {
        switch (parameterNumber)
        {
          case 1:
          {
            // Parameter 1 is the enable byte; from parameter 2 on, parameter n maps to band n - 1.
            macrostring = String.Format("{0},{1}", prefix, GRAPHICEQ_ENABLE);
            break;
          }
          case 2:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_1);
            break;
          }
          case 3:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_2);
            break;
          }
          case 4:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_3);
            break;
          }
          case 5:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_4);
            break;
          }
          case 6:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_5);
            break;
          }
          case 7:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_6);
            break;
          }
          case 8:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_7);
            break;
          }
          case 9:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_8);
            break;
          }
          case 10:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_9);
            break;
          }
          case 11:
          {
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GRAPHICEQ_GAIN_10);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Sums the fixed widths: 3 + 10 × 6 + 0 = 63, returned as "63". The label is not counted.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint i = GRAPHICEQ_ENABLE_MaxParameterSize +
        GRAPHICEQ_GAIN_1_MaxParameterSize +
        GRAPHICEQ_GAIN_2_MaxParameterSize +
        GRAPHICEQ_GAIN_3_MaxParameterSize +
        GRAPHICEQ_GAIN_4_MaxParameterSize +
        GRAPHICEQ_GAIN_5_MaxParameterSize +
        GRAPHICEQ_GAIN_6_MaxParameterSize +
        GRAPHICEQ_GAIN_7_MaxParameterSize +
        GRAPHICEQ_GAIN_8_MaxParameterSize +
        GRAPHICEQ_GAIN_9_MaxParameterSize +
        GRAPHICEQ_GAIN_10_MaxParameterSize +
        ID_MaxParameterSize;
      payloadLength = String.Format("{0}", i);
    }

    /// <summary>
    /// Appends eleven fixed-width fields in parameter order. This order must match
    /// SetEPACommandPayload.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The third argument is the length of the value's text in the current culture, so an enable
      // of 1 passes 1.
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_ENABLE,GRAPHICEQ_ENABLE_MaxParameterSize,GRAPHICEQ_ENABLE.ToString().Length);
      // Unlike the config strings, ToString here uses the current culture, so the length passed
      // follows that culture's format; 0.000M prints as "0.000" and passes 5 where the decimal
      // separator is a single character.
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_1,GRAPHICEQ_GAIN_1_MaxParameterSize,GRAPHICEQ_GAIN_1.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_2,GRAPHICEQ_GAIN_2_MaxParameterSize,GRAPHICEQ_GAIN_2.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_3,GRAPHICEQ_GAIN_3_MaxParameterSize,GRAPHICEQ_GAIN_3.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_4,GRAPHICEQ_GAIN_4_MaxParameterSize,GRAPHICEQ_GAIN_4.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_5,GRAPHICEQ_GAIN_5_MaxParameterSize,GRAPHICEQ_GAIN_5.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_6,GRAPHICEQ_GAIN_6_MaxParameterSize,GRAPHICEQ_GAIN_6.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_7,GRAPHICEQ_GAIN_7_MaxParameterSize,GRAPHICEQ_GAIN_7.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_8,GRAPHICEQ_GAIN_8_MaxParameterSize,GRAPHICEQ_GAIN_8.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_9,GRAPHICEQ_GAIN_9_MaxParameterSize,GRAPHICEQ_GAIN_9.ToString().Length);
      payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_10,GRAPHICEQ_GAIN_10_MaxParameterSize,GRAPHICEQ_GAIN_10.ToString().Length);
    }

    /// <summary>
    /// Reads the fields with one shared cursor, so the order and widths must match
    /// GetEPACommandPayload. Values pass through the setters and are clamped. Exceptions are
    /// not caught here.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      // One cursor shared by every read; ConvertStringToNumber advances it past each field.
      int i = 0;
      // Convert.ToByte throws OverflowException when the parsed number falls outside 0..255,
      // before the setter's clamp can apply; 3 through 255 reach the setter and are stored as 2.
      GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_ENABLE_MaxParameterSize));
      GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_1_MaxParameterSize);
      GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_2_MaxParameterSize);
      GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_3_MaxParameterSize);
      GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_4_MaxParameterSize);
      GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_5_MaxParameterSize);
      GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_6_MaxParameterSize);
      GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_7_MaxParameterSize);
      GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_8_MaxParameterSize);
      GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_9_MaxParameterSize);
      // ID and Label are not part of the text command, so they keep their current values.
      GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber(payload,ref i,GRAPHICEQ_GAIN_10_MaxParameterSize);
    }

    #region Is Valid

    /// <summary>
    /// Checks the range first, then the step; Max is exempt from the step check, so it stays valid
    /// even if it is not a whole number of steps from 0. With these constants, 3 fails and 0, 1 and
    /// 2 pass.
    /// </summary>
    protected bool IsValidGRAPHICEQ_ENABLE(byte graphiceq_enable)
    {
      bool valid = true;
      if (graphiceq_enable < GRAPHICEQ_ENABLE_Min || graphiceq_enable > GRAPHICEQ_ENABLE_Max)
      {
        valid = false;
      }
      else if (graphiceq_enable % GRAPHICEQ_ENABLE_Increment != 0 &&
        graphiceq_enable != GRAPHICEQ_ENABLE_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_ENABLE

    /// <summary>
    /// The int casts truncate toward zero before the step test, so only the whole part is checked:
    /// 5.5 gives (5 - (-12)) % 1 = 17 % 1 = 0, valid. With an increment of 1, every value within
    /// -12..12 passes, fractional values included.
    /// </summary>
    protected bool IsValidGRAPHICEQ_GAIN_1(decimal graphiceq_gain_1)
    {
      bool valid = true;
      if (graphiceq_gain_1 < GRAPHICEQ_GAIN_1_Min || graphiceq_gain_1 > GRAPHICEQ_GAIN_1_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_1 - (int)GRAPHICEQ_GAIN_1_Min) % (int)GRAPHICEQ_GAIN_1_Increment != 0 &&
        (int)graphiceq_gain_1 != GRAPHICEQ_GAIN_1_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_1

    protected bool IsValidGRAPHICEQ_GAIN_2(decimal graphiceq_gain_2)
    {
      bool valid = true;
      if (graphiceq_gain_2 < GRAPHICEQ_GAIN_2_Min || graphiceq_gain_2 > GRAPHICEQ_GAIN_2_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_2 - (int)GRAPHICEQ_GAIN_2_Min) % (int)GRAPHICEQ_GAIN_2_Increment != 0 &&
        (int)graphiceq_gain_2 != GRAPHICEQ_GAIN_2_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_2

    protected bool IsValidGRAPHICEQ_GAIN_3(decimal graphiceq_gain_3)
    {
      bool valid = true;
      if (graphiceq_gain_3 < GRAPHICEQ_GAIN_3_Min || graphiceq_gain_3 > GRAPHICEQ_GAIN_3_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_3 - (int)GRAPHICEQ_GAIN_3_Min) % (int)GRAPHICEQ_GAIN_3_Increment != 0 &&
        (int)graphiceq_gain_3 != GRAPHICEQ_GAIN_3_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_3

    protected bool IsValidGRAPHICEQ_GAIN_4(decimal graphiceq_gain_4)
    {
      bool valid = true;
      if (graphiceq_gain_4 < GRAPHICEQ_GAIN_4_Min || graphiceq_gain_4 > GRAPHICEQ_GAIN_4_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_4 - (int)GRAPHICEQ_GAIN_4_Min) % (int)GRAPHICEQ_GAIN_4_Increment != 0 &&
        (int)graphiceq_gain_4 != GRAPHICEQ_GAIN_4_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_4

    protected bool IsValidGRAPHICEQ_GAIN_5(decimal graphiceq_gain_5)
    {
      bool valid = true;
      if (graphiceq_gain_5 < GRAPHICEQ_GAIN_5_Min || graphiceq_gain_5 > GRAPHICEQ_GAIN_5_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_5 - (int)GRAPHICEQ_GAIN_5_Min) % (int)GRAPHICEQ_GAIN_5_Increment != 0 &&
        (int)graphiceq_gain_5 != GRAPHICEQ_GAIN_5_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_5

    protected bool IsValidGRAPHICEQ_GAIN_6(decimal graphiceq_gain_6)
    {
      bool valid = true;
      if (graphiceq_gain_6 < GRAPHICEQ_GAIN_6_Min || graphiceq_gain_6 > GRAPHICEQ_GAIN_6_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_6 - (int)GRAPHICEQ_GAIN_6_Min) % (int)GRAPHICEQ_GAIN_6_Increment != 0 &&
        (int)graphiceq_gain_6 != GRAPHICEQ_GAIN_6_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_6

    protected bool IsValidGRAPHICEQ_GAIN_7(decimal graphiceq_gain_7)
    {
      bool valid = true;
      if (graphiceq_gain_7 < GRAPHICEQ_GAIN_7_Min || graphiceq_gain_7 > GRAPHICEQ_GAIN_7_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_7 - (int)GRAPHICEQ_GAIN_7_Min) % (int)GRAPHICEQ_GAIN_7_Increment != 0 &&
        (int)graphiceq_gain_7 != GRAPHICEQ_GAIN_7_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_7

    protected bool IsValidGRAPHICEQ_GAIN_8(decimal graphiceq_gain_8)
    {
      bool valid = true;
      if (graphiceq_gain_8 < GRAPHICEQ_GAIN_8_Min || graphiceq_gain_8 > GRAPHICEQ_GAIN_8_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_8 - (int)GRAPHICEQ_GAIN_8_Min) % (int)GRAPHICEQ_GAIN_8_Increment != 0 &&
        (int)graphiceq_gain_8 != GRAPHICEQ_GAIN_8_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_8

    protected bool IsValidGRAPHICEQ_GAIN_9(decimal graphiceq_gain_9)
    {
      bool valid = true;
      if (graphiceq_gain_9 < GRAPHICEQ_GAIN_9_Min || graphiceq_gain_9 > GRAPHICEQ_GAIN_9_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_9 - (int)GRAPHICEQ_GAIN_9_Min) % (int)GRAPHICEQ_GAIN_9_Increment != 0 &&
        (int)graphiceq_gain_9 != GRAPHICEQ_GAIN_9_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_9

    protected bool IsValidGRAPHICEQ_GAIN_10(decimal graphiceq_gain_10)
    {
      bool valid = true;
      if (graphiceq_gain_10 < GRAPHICEQ_GAIN_10_Min || graphiceq_gain_10 > GRAPHICEQ_GAIN_10_Max)
      {
        valid = false;
      }
      else if (((int)graphiceq_gain_10 - (int)GRAPHICEQ_GAIN_10_Min) % (int)GRAPHICEQ_GAIN_10_Increment != 0 &&
        (int)graphiceq_gain_10 != GRAPHICEQ_GAIN_10_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidGRAPHICEQ_GAIN_10

    /// <summary>
    /// Range check, then a step check with Max exempt; with an increment of 1, every ID from 0 to
    /// ID_Max passes.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      if (id < ID_Min || id > ID_Max)
      {
        valid = false;
      }
      else if (id % ID_Increment != 0 &&
        id != ID_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidID

    /// <summary>
    /// Rejects null and any label longer than 255 characters; an empty label is valid.
    /// </summary>
    protected bool IsValidLabel(string label)
    {
      bool valid = true;
      if (label == null || label.Length < Label_Min || label.Length > Label_Max)
      {
        valid = false;
      }
      return valid;
    } //IsValidLabel

    #endregion //Is Valid

    #region INotifyPropertyChanged Members

    /// <summary>
    /// Virtual, so a subclass can override how handlers are added and removed.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when a handler is attached and the flag is set; both the per-field
    /// setters and SetPayloadData's combined notification go through here.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (this.PropertyChanged != null && _SendNotification)
      {
          this.PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    } //OnPropertyChanged

    #endregion //INotifyPropertyChanged Members

    #endregion //Methods

    #region Fields

    /// <summary>
    /// Holds every value of the object; as a struct field it is updated in place by the setters,
    /// and Equals reads it directly.
    /// </summary>
    private STIMP018OutputLineGRAPHICEQ _TIMP018OutputLineGRAPHICEQ;
    /// <summary>
    /// Starts true; only SetPayloadData clears it, and it sets it back on both its success and its
    /// exception paths.
    /// </summary>
    private bool _SendNotification = true;

    #endregion //Fields
  } //CTIMP018OutputLineGRAPHICEQ

  #endregion //CTIMP018OutputLineGRAPHICEQ Class
} //AlmeLia
