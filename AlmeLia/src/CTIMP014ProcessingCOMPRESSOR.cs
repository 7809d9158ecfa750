/*
 * Holds one set of compressor settings (enable, group, post gain, threshold, attack, ratio,
 * release, delay enable, delay) plus an ID and a label, and converts them to and from a binary
 * packet payload and comma-separated EPA text. Each numeric setter clamps its input to a fixed
 * range, then stores it only if the matching IsValid helper accepts it, and raises
 * PropertyChanged; a rejected value leaves the old one in place. The Label setter only validates.
 * GetPayloadData and SetPayloadData share one fixed byte layout, and the EPA methods share
 * sub-block 3 with parameter numbers 1 to 9. SetPayloadData can turn off per-property events
 * through the shared _SendNotification flag and raise one summary event instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
  /// <summary>
  /// Wrapper Class for Modular Parameters
  /// </summary>
  public class CTIMP014ProcessingCOMPRESSOR : INotifyPropertyChanged
  {

#region private members

    /// <summary>
    /// Backing storage for every setting. Its field order is the same parameter order that the
    /// payload packing, the EPA strings and Equals use.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct STIMP014ProcessingCOMPRESSOR
    {
      public Byte COMPRESSOR_ENABLE;
      public Byte COMPRESSOR_GROUP;
      public decimal COMPRESSOR_POST_GAIN;
      public decimal COMPRESSOR_THRESHOLD;
      public decimal COMPRESSOR_ATTACK;
      public Byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
      public ushort COMPRESSOR_RELEASE;
      public Byte COMPRESSOR_DELAY_ENABLE;
      public decimal COMPRESSOR_DELAY;
      public UInt32 ID;
      public String Label;
    }

    /// <summary>
    /// The single store for all values. Setters write it only after validation. Equals and
    /// GetPayloadData read it directly.
    /// </summary>
    private STIMP014ProcessingCOMPRESSOR _TIMP014ProcessingCOMPRESSOR;

    /// <summary>
    /// Gates OnPropertyChanged. SetPayloadData clears it while it unpacks a packet quietly, and it
    /// is set back to true on every exit path of that method.
    /// </summary>
    private bool _SendNotification = true;

#endregion
    
#region constructors/ destructors

    /// <summary>
    /// Starts from the defaults. Each default goes through its setter, so clamping and validation
    /// also apply to the initial values.
    /// </summary>
    public CTIMP014ProcessingCOMPRESSOR()
    {
      // Assigned before the virtual SetDefaultValues runs. The field is then not null even if an
      // override leaves Label untouched.
      _TIMP014ProcessingCOMPRESSOR.Label = String.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Copies another instance through its setters, so every copied value is clamped and validated
    /// again. A null argument throws a NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP014ProcessingCOMPRESSOR(CTIMP014ProcessingCOMPRESSOR timp014processingcompressor)
      : this()
    {
      SetValues(timp014processingcompressor);
    }

    ~CTIMP014ProcessingCOMPRESSOR()
    { }

#endregion

#region public properties

    /// <summary>
    /// Values above 2 are clamped to 2, so setting 5 stores 2. Since the validator accepts every
    /// value from 0 to 2, any byte ends up stored.
    /// </summary>
    public Byte COMPRESSOR_ENABLE
    {
      get { return _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ENABLE; }
      set  
      {
        Byte tempValue = value;
        if (tempValue > 2) { tempValue = 2; }
        if (tempValue < 0) { tempValue = 0; }

        if (IsValidCOMPRESSOR_ENABLE(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ENABLE = tempValue;
          OnPropertyChanged("COMPRESSOR_ENABLE");
        }
      }
    }

    /// <summary>
    /// Clamped to 0..4. For example, 9 becomes 4 and is then accepted, because the increment is 1.
    /// </summary>
    public Byte COMPRESSOR_GROUP
    {
      get { return _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_GROUP; }
      set  
      {
        Byte tempValue = value;
        if (tempValue > 4) { tempValue = 4; }
        if (tempValue < 0) { tempValue = 0; }

        if (IsValidCOMPRESSOR_GROUP(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_GROUP = tempValue;
          OnPropertyChanged("COMPRESSOR_GROUP");
        }
      }
    }

    /// <summary>
    /// Clamped to 0..20, then it must fall on the 0.5 grid. 25 becomes 20 and is stored. 3.2 stays
    /// in range but fails the grid check (3200 % 500 = 200), so it is dropped without an event and
    /// the previous gain remains.
    /// </summary>
    public decimal COMPRESSOR_POST_GAIN
    {
      get { return _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN; }
      set  
      {
        decimal tempValue = value;
        if (tempValue > CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN_Max) { tempValue = CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN_Max; }
        if (tempValue < CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN_Min) { tempValue = CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN_Min; }

        if (IsValidCOMPRESSOR_POST_GAIN(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN = tempValue;
          OnPropertyChanged("COMPRESSOR_POST_GAIN");
        }
      }
    }

    /// <summary>
    /// Clamped to -60..20 on a 0.5 grid. -70 becomes -60. -12.5 passes (-12500 % 500 = 0). -12.3
    /// fails (remainder -300) and is ignored.
    /// </summary>
    public decimal COMPRESSOR_THRESHOLD
    {
      get { return _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD; }
      set  
      {
        decimal tempValue = value;
        if (tempValue > CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD_Max) { tempValue = CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD_Max; }
        if (tempValue < CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD_Min) { tempValue = CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD_Min; }

        if (IsValidCOMPRESSOR_THRESHOLD(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD = tempValue;
          OnPropertyChanged("COMPRESSOR_THRESHOLD");
        }
      }
    }

    /// <summary>
    /// Clamped to 0..100 on a 0.5 grid. 10.25 is ignored because 10250 % 500 = 250.
    /// </summary>
    public decimal COMPRESSOR_ATTACK
    {
      get { return _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK; }
      set  
      {
        decimal tempValue = value;
        if (tempValue > CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK_Max) { tempValue = CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK_Max; }
        if (tempValue < CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK_Min) { tempValue = CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK_Min; }

        if (IsValidCOMPRESSOR_ATTACK(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK = tempValue;
          OnPropertyChanged("COMPRESSOR_ATTACK");
        }
      }
    }

    /// <summary>
    /// Clamped to 1..20 with step 1, so a value of 0 is stored as 1.
    /// </summary>
    public Byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
    {
      get { return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO; }
      set  
      {
        Byte tempValue = value;
        if (tempValue > 20) { tempValue = 20; }
        if (tempValue < 1) { tempValue = 1; }

        if (IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = tempValue;
          OnPropertyChanged("TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO");
        }
      }
    }

    /// <summary>
    /// Clamped to 100..2000 with step 1. 50 becomes 100 and 5000 becomes 2000, and both are stored.
    /// </summary>
    public ushort COMPRESSOR_RELEASE
    {
      get { return _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_RELEASE; }
      set  
      {
        ushort tempValue = value;
        if (tempValue > 2000) { tempValue = 2000; }
        if (tempValue < 100) { tempValue = 100; }

        if (IsValidCOMPRESSOR_RELEASE(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_RELEASE = tempValue;
          OnPropertyChanged("COMPRESSOR_RELEASE");
        }
      }
    }

    /// <summary>
    /// Same 0..2 clamp and validation as COMPRESSOR_ENABLE.
    /// </summary>
    public Byte COMPRESSOR_DELAY_ENABLE
    {
      get { return _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE; }
      set  
      {
        Byte tempValue = value;
        if (tempValue > 2) { tempValue = 2; }
        if (tempValue < 0) { tempValue = 0; }

        if (IsValidCOMPRESSOR_DELAY_ENABLE(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = tempValue;
          OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
        }
      }
    }

    /// <summary>
    /// Clamped to 0..250 on a 0.5 grid. 300 becomes 250, and 12.5 is accepted.
    /// </summary>
    public decimal COMPRESSOR_DELAY
    {
      get { return _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY; }
      set  
      {
        decimal tempValue = value;
        if (tempValue > CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_Max) { tempValue = CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_Max; }
        if (tempValue < CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_Min) { tempValue = CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_Min; }

        if (IsValidCOMPRESSOR_DELAY(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY = tempValue;
          OnPropertyChanged("COMPRESSOR_DELAY");
        }
      }
    }

    /// <summary>
    /// Clamped to at most ID_Max. Every value in that range passes IsValidID, so the setter always
    /// stores something.
    /// </summary>
    public UInt32 ID
    {
      get { return _TIMP014ProcessingCOMPRESSOR.ID; }
      set  
      {
        UInt32 tempValue = value;
        if (tempValue > CTIMP014ProcessingCOMPRESSOR.ID_Max) { tempValue = CTIMP014ProcessingCOMPRESSOR.ID_Max; }
        if (tempValue < CTIMP014ProcessingCOMPRESSOR.ID_Min) { tempValue = CTIMP014ProcessingCOMPRESSOR.ID_Min; }

        if (IsValidID(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.ID = tempValue;
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// Not clamped. A null value or one longer than 255 characters is ignored without an event, and
    /// the previous label remains.
    /// </summary>
    public String Label
    {
      get { return _TIMP014ProcessingCOMPRESSOR.Label; }
      set  
      {
        String tempValue = value;

        if (IsValidLabel(tempValue))
        {
          _TIMP014ProcessingCOMPRESSOR.Label = tempValue;
          OnPropertyChanged("Label");
        }
      }
    }

#endregion
    
#region public static properties

    /// <summary>
    /// The byte and ushort setters and validators use their own literal bounds instead of these
    /// properties. Changing a range for those fields means editing the literals as well as the
    /// metadata.
    /// </summary>
    static public Byte COMPRESSOR_ENABLE_Max 
    {
      get { return 2; } 
    }

    static public Byte COMPRESSOR_ENABLE_Min 
    {
      get { return 0; } 
    }

    static public Byte COMPRESSOR_ENABLE_Default 
    {
      get { return 0; } 
    }

    static public Byte COMPRESSOR_ENABLE_Increment 
    {
      get { return 1; } 
    }

    static public Byte COMPRESSOR_ENABLE_Precision 
    {
      get { return 1; } 
    }

    static public bool COMPRESSOR_ENABLE_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 COMPRESSOR_ENABLE_ArrayCount 
    {
      get { return 0; } 
    }

    /// <summary>
    /// The left operand is a non-null literal, so the result is always "ENABLE".
    /// </summary>
    static public String COMPRESSOR_ENABLE_Description 
    {
      get { return "ENABLE" ?? String.Empty; } 
    }

    /// <summary>
    /// These parameter numbers 1 to 9 are the same numbers written after the sub-block in
    /// GetEPAConfigString and matched in GetEPAMacroString.
    /// </summary>
    static public UInt32 COMPRESSOR_ENABLE_ParameterNumber 
    {
      get { return 1; } 
    }

    /// <summary>
    /// Field widths summed by GetEPAPayloadLength and passed to the EPA command payload conversion
    /// in both directions.
    /// </summary>
    static public UInt32 COMPRESSOR_ENABLE_MaxParameterSize 
    {
      get { return 3; } 
    }

    /// <summary>
    /// Exposed as metadata only. No code in this class reads the PropertyID values.
    /// </summary>
    static public UInt32 COMPRESSOR_ENABLE_PropertyID 
    {
      get { return 197; } 
    }

    static public Byte COMPRESSOR_GROUP_Max 
    {
      get { return 4; } 
    }

    static public Byte COMPRESSOR_GROUP_Min 
    {
      get { return 0; } 
    }

    static public Byte COMPRESSOR_GROUP_Default 
    {
      get { return 0; } 
    }

    static public Byte COMPRESSOR_GROUP_Increment 
    {
      get { return 1; } 
    }

    static public Byte COMPRESSOR_GROUP_Precision 
    {
      get { return 1; } 
    }

    static public bool COMPRESSOR_GROUP_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 COMPRESSOR_GROUP_ArrayCount 
    {
      get { return 0; } 
    }

    static public String COMPRESSOR_GROUP_Description 
    {
      get { return "GROUP" ?? String.Empty; } 
    }

    static public UInt32 COMPRESSOR_GROUP_ParameterNumber 
    {
      get { return 2; } 
    }

    static public UInt32 COMPRESSOR_GROUP_MaxParameterSize 
    {
      get { return 5; } 
    }

    static public UInt32 COMPRESSOR_GROUP_PropertyID 
    {
      get { return 198; } 
    }

    /// <summary>
    /// Unlike the byte fields, the decimal setters and validators read these Max and Min
    /// properties, so editing them changes both clamping and validation.
    /// </summary>
    static public decimal COMPRESSOR_POST_GAIN_Max 
    {
      get { return 20.000M; } 
    }

    static public decimal COMPRESSOR_POST_GAIN_Min 
    {
      get { return 0.000M; } 
    }

    static public decimal COMPRESSOR_POST_GAIN_Default 
    {
      get { return 0.000M; } 
    }

    /// <summary>
    /// Multiplied by 1000 in the validator, this becomes a grid of 500 thousandths that every
    /// stored gain must sit on, except the maximum.
    /// </summary>
    static public decimal COMPRESSOR_POST_GAIN_Increment 
    {
      get { return 0.500M; } 
    }

    static public Byte COMPRESSOR_POST_GAIN_Precision 
    {
      get { return 1; } 
    }

    static public bool COMPRESSOR_POST_GAIN_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 COMPRESSOR_POST_GAIN_ArrayCount 
    {
      get { return 0; } 
    }

    static public String COMPRESSOR_POST_GAIN_Description 
    {
      get { return "POST_GAIN" ?? String.Empty; } 
    }

    static public UInt32 COMPRESSOR_POST_GAIN_ParameterNumber 
    {
      get { return 3; } 
    }

    static public UInt32 COMPRESSOR_POST_GAIN_MaxParameterSize 
    {
      get { return 6; } 
    }

    static public UInt32 COMPRESSOR_POST_GAIN_PropertyID 
    {
      get { return 199; } 
    }

    static public decimal COMPRESSOR_THRESHOLD_Max 
    {
      get { return 20.000M; } 
    }

    static public decimal COMPRESSOR_THRESHOLD_Min 
    {
      get { return -60.000M; } 
    }

    static public decimal COMPRESSOR_THRESHOLD_Default 
    {
      get { return 0.000M; } 
    }

    static public decimal COMPRESSOR_THRESHOLD_Increment 
    {
      get { return 0.500M; } 
    }

    static public Byte COMPRESSOR_THRESHOLD_Precision 
    {
      get { return 1; } 
    }

    static public bool COMPRESSOR_THRESHOLD_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 COMPRESSOR_THRESHOLD_ArrayCount 
    {
      get { return 0; } 
    }

    static public String COMPRESSOR_THRESHOLD_Description 
    {
      get { return "THRESHOLD" ?? String.Empty; } 
    }

    static public UInt32 COMPRESSOR_THRESHOLD_ParameterNumber 
    {
      get { return 4; } 
    }

    static public UInt32 COMPRESSOR_THRESHOLD_MaxParameterSize 
    {
      get { return 7; } 
    }

    static public UInt32 COMPRESSOR_THRESHOLD_PropertyID 
    {
      get { return 200; } 
    }

    static public decimal COMPRESSOR_ATTACK_Max 
    {
      get { return 100.000M; } 
    }

    static public decimal COMPRESSOR_ATTACK_Min 
    {
      get { return 0.000M; } 
    }

    static public decimal COMPRESSOR_ATTACK_Default 
    {
      get { return 10.000M; } 
    }

    static public decimal COMPRESSOR_ATTACK_Increment 
    {
      get { return 0.500M; } 
    }

    static public Byte COMPRESSOR_ATTACK_Precision 
    {
      get { return 1; } 
    }

    static public bool COMPRESSOR_ATTACK_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 COMPRESSOR_ATTACK_ArrayCount 
    {
      get { return 0; } 
    }

    static public String COMPRESSOR_ATTACK_Description 
    {
      get { return "ATTACK" ?? String.Empty; } 
    }

    static public UInt32 COMPRESSOR_ATTACK_ParameterNumber 
    {
      get { return 5; } 
    }

    static public UInt32 COMPRESSOR_ATTACK_MaxParameterSize 
    {
      get { return 7; } 
    }

    static public UInt32 COMPRESSOR_ATTACK_PropertyID 
    {
      get { return 201; } 
    }

    static public Byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max 
    {
      get { return 20; } 
    }

    static public Byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Min 
    {
      get { return 1; } 
    }

    static public Byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Default 
    {
      get { return 1; } 
    }

    static public Byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Increment 
    {
      get { return 1; } 
    }

    static public Byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Precision 
    {
      get { return 1; } 
    }

    static public bool TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ArrayCount 
    {
      get { return 0; } 
    }

    static public String TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Description 
    {
      get { return "RATIO" ?? String.Empty; } 
    }

    static public UInt32 TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber 
    {
      get { return 6; } 
    }

    static public UInt32 TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize 
    {
      get { return 6; } 
    }

    static public UInt32 TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID 
    {
      get { return 429; } 
    }

    static public ushort COMPRESSOR_RELEASE_Max 
    {
      get { return 2000; } 
    }

    static public ushort COMPRESSOR_RELEASE_Min 
    {
      get { return 100; } 
    }

    static public ushort COMPRESSOR_RELEASE_Default 
    {
      get { return 500; } 
    }

    static public ushort COMPRESSOR_RELEASE_Increment 
    {
      get { return 1; } 
    }

    static public Byte COMPRESSOR_RELEASE_Precision 
    {
      get { return 1; } 
    }

    static public bool COMPRESSOR_RELEASE_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 COMPRESSOR_RELEASE_ArrayCount 
    {
      get { return 0; } 
    }

    static public String COMPRESSOR_RELEASE_Description 
    {
      get { return "RELEASE" ?? String.Empty; } 
    }

    static public UInt32 COMPRESSOR_RELEASE_ParameterNumber 
    {
      get { return 7; } 
    }

    static public UInt32 COMPRESSOR_RELEASE_MaxParameterSize 
    {
      get { return 8; } 
    }

    static public UInt32 COMPRESSOR_RELEASE_PropertyID 
    {
      get { return 203; } 
    }

    static public Byte COMPRESSOR_DELAY_ENABLE_Max 
    {
      get { return 2; } 
    }

    static public Byte COMPRESSOR_DELAY_ENABLE_Min 
    {
      get { return 0; } 
    }

    static public Byte COMPRESSOR_DELAY_ENABLE_Default 
    {
      get { return 0; } 
    }

    static public Byte COMPRESSOR_DELAY_ENABLE_Increment 
    {
      get { return 1; } 
    }

    static public Byte COMPRESSOR_DELAY_ENABLE_Precision 
    {
      get { return 1; } 
    }

    static public bool COMPRESSOR_DELAY_ENABLE_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 COMPRESSOR_DELAY_ENABLE_ArrayCount 
    {
      get { return 0; } 
    }

    static public String COMPRESSOR_DELAY_ENABLE_Description 
    {
      get { return "DELAY_ENABLE" ?? String.Empty; } 
    }

    static public UInt32 COMPRESSOR_DELAY_ENABLE_ParameterNumber 
    {
      get { return 8; } 
    }

    static public UInt32 COMPRESSOR_DELAY_ENABLE_MaxParameterSize 
    {
      get { return 3; } 
    }

    static public UInt32 COMPRESSOR_DELAY_ENABLE_PropertyID 
    {
      get { return 204; } 
    }

    static public decimal COMPRESSOR_DELAY_Max 
    {
      get { return 250.000M; } 
    }

    static public decimal COMPRESSOR_DELAY_Min 
    {
      get { return 0.000M; } 
    }

    static public decimal COMPRESSOR_DELAY_Default 
    {
      get { return 0.000M; } 
    }

    static public decimal COMPRESSOR_DELAY_Increment 
    {
      get { return 0.500M; } 
    }

    static public Byte COMPRESSOR_DELAY_Precision 
    {
      get { return 1; } 
    }

    static public bool COMPRESSOR_DELAY_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 COMPRESSOR_DELAY_ArrayCount 
    {
      get { return 0; } 
    }

    static public String COMPRESSOR_DELAY_Description 
    {
      get { return "DELAY" ?? String.Empty; } 
    }

    static public UInt32 COMPRESSOR_DELAY_ParameterNumber 
    {
      get { return 9; } 
    }

    static public UInt32 COMPRESSOR_DELAY_MaxParameterSize 
    {
      get { return 8; } 
    }

    static public UInt32 COMPRESSOR_DELAY_PropertyID 
    {
      get { return 205; } 
    }

    /// <summary>
    /// The upper bound for the ID setter's clamp and for IsValidID.
    /// </summary>
    static public UInt32 ID_Max 
    {
      get { return 0xffffff00; } 
    }

    static public UInt32 ID_Min 
    {
      get { return 0x0; } 
    }

    static public UInt32 ID_Default 
    {
      get { return 0x0; } 
    }

    static public UInt32 ID_Increment 
    {
      get { return 0x1; } 
    }

    static public Byte ID_Precision 
    {
      get { return 1; } 
    }

    static public bool ID_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 ID_ArrayCount 
    {
      get { return 0; } 
    }

    static public String ID_Description 
    {
      get { return String.Empty; } 
    }

    /// <summary>
    /// ID and Label have parameter number 0 and width 0. They get no EPA parameter line, and ID
    /// adds nothing to GetEPAPayloadLength.
    /// </summary>
    static public UInt32 ID_ParameterNumber 
    {
      get { return 0; } 
    }

    static public UInt32 ID_MaxParameterSize 
    {
      get { return 0; } 
    }

    static public UInt32 ID_PropertyID 
    {
      get { return 1582; } 
    }

    /// <summary>
    /// Matches the 255-character limit that IsValidLabel enforces.
    /// </summary>
    static public UInt32 Label_Max 
    {
      get { return 0xff; } 
    }

    static public UInt32 Label_Min 
    {
      get { return 0x0; } 
    }

    static public UInt32 Label_Default 
    {
      get { return 0x0; } 
    }

    static public UInt32 Label_Increment 
    {
      get { return 0x1; } 
    }

    static public Byte Label_Precision 
    {
      get { return 1; } 
    }

    static public bool Label_ReadOnly 
    {
      get { return false; } 
    }

    static public UInt32 Label_ArrayCount 
    {
      get { return 0; } 
    }

    static public String Label_Description 
    {
      get { return String.Empty; } 
    }

    static public UInt32 Label_ParameterNumber 
    {
      get { return 0; } 
    }

    static public UInt32 Label_MaxParameterSize 
    {
      get { return 0; } 
    }

    static public UInt32 Label_PropertyID 
    {
      get { return 65538; } 
    }


#endregion
    
#region public methods

    /// <summary>
    /// Assigns through the setters, so a PropertyChanged event fires for each field when anyone is
    /// subscribed. The literals equal the matching _Default properties and have to be kept in step
    /// with them.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      COMPRESSOR_ENABLE = 0;
      COMPRESSOR_GROUP = 0;
      COMPRESSOR_POST_GAIN = 0.000M;
      COMPRESSOR_THRESHOLD = 0.000M;
      COMPRESSOR_ATTACK = 10.000M;
      TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = 1;
      COMPRESSOR_RELEASE = 500;
      COMPRESSOR_DELAY_ENABLE = 0;
      COMPRESSOR_DELAY = 0.000M;
      ID = 0x0;
      Label = "";
    }

    /// <summary>
    /// Copies all eleven values, including ID and Label. Each value passes through the target's
    /// setters, so events fire on this instance, and a null source throws.
    /// </summary>
    public void SetValues(CTIMP014ProcessingCOMPRESSOR timp014processingcompressor)
    {
      COMPRESSOR_ENABLE = timp014processingcompressor.COMPRESSOR_ENABLE;
      COMPRESSOR_GROUP = timp014processingcompressor.COMPRESSOR_GROUP;
      COMPRESSOR_POST_GAIN = timp014processingcompressor.COMPRESSOR_POST_GAIN;
      COMPRESSOR_THRESHOLD = timp014processingcompressor.COMPRESSOR_THRESHOLD;
      COMPRESSOR_ATTACK = timp014processingcompressor.COMPRESSOR_ATTACK;
      TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
      COMPRESSOR_RELEASE = timp014processingcompressor.COMPRESSOR_RELEASE;
      COMPRESSOR_DELAY_ENABLE = timp014processingcompressor.COMPRESSOR_DELAY_ENABLE;
      COMPRESSOR_DELAY = timp014processingcompressor.COMPRESSOR_DELAY;
      ID = timp014processingcompressor.ID;
      Label = timp014processingcompressor.Label;
    }

    /// <summary>
    /// True only for another instance of this class whose eleven stored fields all match. The label
    /// is compared as string content. A null or a different type gives false.
    /// </summary>
    public override bool Equals(object other)
    {
      return (other is CTIMP014ProcessingCOMPRESSOR
        && this._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ENABLE
        && this._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_GROUP
        && this._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN
        && this._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD
        && this._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK
        && this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
        && this._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_RELEASE
        && this._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE
        && this._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY
        && this._TIMP014ProcessingCOMPRESSOR.ID == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.ID
        && this._TIMP014ProcessingCOMPRESSOR.Label == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.Label
      );
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return
        IsValidCOMPRESSOR_ENABLE(_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ENABLE)
        || IsValidCOMPRESSOR_GROUP(_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_GROUP)
        || IsValidCOMPRESSOR_POST_GAIN(_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN)
        || IsValidCOMPRESSOR_THRESHOLD(_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD)
        || IsValidCOMPRESSOR_ATTACK(_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK)
        || IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO(_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
        || IsValidCOMPRESSOR_RELEASE(_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_RELEASE)
        || IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE)
        || IsValidCOMPRESSOR_DELAY(_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY)
        || IsValidID(_TIMP014ProcessingCOMPRESSOR.ID)
        || IsValidLabel(_TIMP014ProcessingCOMPRESSOR.Label)
        ;
    }

    /// <summary>
    /// Builds a fixed 74-byte block followed by the serialized label. Offsets: enable 0, group 1,
    /// post gain 2, threshold 18, attack 34, ratio 50, release 51, delay enable 53, delay 54, ID
    /// 70, label from 74. Each decimal sits in a 16-byte slot holding a 4-byte float. Multi-byte
    /// values use BitConverter and therefore the machine's byte order. Returns false if any step
    /// throws.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool retVal = true;
      // Set up before the try block, so the out parameter is assigned even when packing fails.
      C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014ProcessingCOMPRESSOR, 2);

      try
      {
        // The length of all parameters
        UInt32 payloadLength = 
          // Add the number of bytes for each non-string field
          1 //COMPRESSOR_ENABLE
          + 1 //COMPRESSOR_GROUP
          + 16 //COMPRESSOR_POST_GAIN
          + 16 //COMPRESSOR_THRESHOLD
          + 16 //COMPRESSOR_ATTACK
          + 1 //TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
          + 2 //COMPRESSOR_RELEASE
          + 1 //COMPRESSOR_DELAY_ENABLE
          + 16 //COMPRESSOR_DELAY
          + 4 //ID
          ;

        // Calculate the payload byte array size
        // Sum of the fixed field sizes and the string payload length
        C1Packet.SPayload strPayload;
        strPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingCOMPRESSOR.Label);
        // The fixed 74 bytes plus the length of the label sub-payload. An empty label adds only
        // whatever CreateStringPayload reports.
        UInt32 byteSize = payloadLength + strPayload.Header.PayloadLength;
        // A new byte array starts zeroed. This is why the 12 unused bytes after each 4-byte float
        // read as zero.
        payload.Payload = new byte[byteSize];

        // Set the index values
        UInt32 currentIndex = 0;

        // Pack the COMPRESSOR_ENABLE
        payload.Payload[currentIndex++] = _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ENABLE;

        // Pack the COMPRESSOR_GROUP
        payload.Payload[currentIndex++] = _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_GROUP;

        // Pack the COMPRESSOR_POST_GAIN
        System.Buffer.BlockCopy(BitConverter.GetBytes((float)_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN), 0, payload.Payload, (int)currentIndex, sizeof(float));
        // Moves past the whole 16-byte decimal slot, not just the 4 float bytes written.
        // SetPayloadData skips by the same amount, so the two methods must change together.
        currentIndex += sizeof(decimal);

        // Pack the COMPRESSOR_THRESHOLD
        System.Buffer.BlockCopy(BitConverter.GetBytes((float)_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD), 0, payload.Payload, (int)currentIndex, sizeof(float));
        currentIndex += sizeof(decimal);

        // Pack the COMPRESSOR_ATTACK
        System.Buffer.BlockCopy(BitConverter.GetBytes((float)_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK), 0, payload.Payload, (int)currentIndex, sizeof(float));
        currentIndex += sizeof(decimal);

        // Pack the TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
        payload.Payload[currentIndex++] = _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO;

        // Pack the COMPRESSOR_RELEASE
        System.Buffer.BlockCopy(BitConverter.GetBytes((UInt16)_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_RELEASE), 0, payload.Payload, (int)currentIndex, sizeof(UInt16));
        // Release takes 2 bytes, at offsets 51 and 52.
        currentIndex += sizeof(UInt16);

        // Pack the COMPRESSOR_DELAY_ENABLE
        payload.Payload[currentIndex++] = _TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;

        // Pack the COMPRESSOR_DELAY
        System.Buffer.BlockCopy(BitConverter.GetBytes((float)_TIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY), 0, payload.Payload, (int)currentIndex, sizeof(float));
        currentIndex += sizeof(decimal);

        // Pack the ID
        System.Buffer.BlockCopy(BitConverter.GetBytes((UInt32)_TIMP014ProcessingCOMPRESSOR.ID), 0, payload.Payload, (int)currentIndex, sizeof(UInt32));
        // ID takes 4 bytes, at offsets 70 to 73. The label sub-payload follows at 74.
        currentIndex += sizeof(UInt32);

        // Pack the Label
        C1Packet.PayloadToByteArray(strPayload).CopyTo(payload.Payload, (long)currentIndex);
        // The index now equals byteSize, which shows that every byte was accounted for.
        currentIndex += strPayload.Header.PayloadLength;

        // Calculate the final values of the payload
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // A failure returns false. The payload may then be partly filled.
        retVal = false;
      }

      return retVal;
    }
    
    /// <summary>
    /// Reads the layout written by GetPayloadData back through the setters, so out-of-range bytes
    /// are clamped and off-grid values are ignored. With isCopy set, the current ID is kept. With
    /// sendNotifications false, per-field events are held back and one summary event is raised. A
    /// wrong payload type changes nothing and returns false.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool retVal = true;
      // Rejects payloads of any other data type before touching any field.
      if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014ProcessingCOMPRESSOR)
      {
        try
        {
          // Stops every setter from raising its own event during the unpack.
          if (!sendNotifications)
          {
            _SendNotification = false;
          }

          UInt32 currentIndex = 0;

          // Unpack the COMPRESSOR_ENABLE
          COMPRESSOR_ENABLE = payload.Payload[currentIndex++];

          // Unpack the COMPRESSOR_GROUP
          COMPRESSOR_GROUP = payload.Payload[currentIndex++];

          // Unpack the COMPRESSOR_POST_GAIN
          COMPRESSOR_POST_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentIndex);
          // Skips the full 16-byte slot to match the stride used in GetPayloadData.
          currentIndex += sizeof(decimal);

          // Unpack the COMPRESSOR_THRESHOLD
          COMPRESSOR_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentIndex);
          currentIndex += sizeof(decimal);

          // Unpack the COMPRESSOR_ATTACK
          COMPRESSOR_ATTACK = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentIndex);
          currentIndex += sizeof(decimal);

          // Unpack the TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
          TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = payload.Payload[currentIndex++];

          // Unpack the COMPRESSOR_RELEASE
          COMPRESSOR_RELEASE = BitConverter.ToUInt16(payload.Payload, (int)currentIndex);
          currentIndex += sizeof(UInt16);

          // Unpack the COMPRESSOR_DELAY_ENABLE
          COMPRESSOR_DELAY_ENABLE = payload.Payload[currentIndex++];

          // Unpack the COMPRESSOR_DELAY
          COMPRESSOR_DELAY = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentIndex);
          currentIndex += sizeof(decimal);

          // Unpack the ID
          if(!isCopy)
          {
            // Skipped for copies, so a duplicated object keeps its own ID.
            ID = BitConverter.ToUInt32(payload.Payload, (int)currentIndex);
          }
          // Advanced even when ID is not read, so the label is still found at offset 74.
          currentIndex += sizeof(UInt32);

          // Unpack the Label
          C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
          // Decoded as UTF-8. A label longer than 255 characters is dropped by the setter, and the
          // old one remains.
          Label = Encoding.UTF8.GetString(tempPayload.Payload);
          
          // Turns events back on and raises one notification named after the whole block instead
          // of one per field.
          if (!sendNotifications)
          {
            _SendNotification = true;
            // Send 1 notification to indicate the property changed.
            OnPropertyChanged("TIMP014ProcessingCOMPRESSOR");
          }
        }
        catch
        {
          // Events are turned back on even after a failure. Fields unpacked before the exception
          // keep their new values, and no summary event is sent.
          _SendNotification = true;
          retVal = false;
        }
      }
      else
      {
        // A payload type mismatch is the only path that returns false without trying to read.
        retVal = false;
      }
      return retVal;
    }
    
    /// <summary>
    /// Prefixes every line with sub-block 3 and the ID. With ID 7 and enable 0, the first line is
    /// "3,7,3,1,0" followed by CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string beginningOfString = string.Format("{0},{1},", (UInt16)3, ID);
      GetEPAConfigString(beginningOfString, ref configString);
    }

    /// <summary>
    /// Appends to the existing text instead of replacing it, so several blocks can be built into
    /// one string by repeated calls.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one CRLF-terminated line per parameter, in parameter order; ID and Label get no
      // line of their own. Decimals are formatted with the invariant culture and keep their scale,
      // so the default attack prints as 10.000, while the same value read from a packet prints as
      // 10.
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, COMPRESSOR_ENABLE);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, COMPRESSOR_GROUP);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)3, COMPRESSOR_POST_GAIN);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)4, COMPRESSOR_THRESHOLD);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)5, COMPRESSOR_ATTACK);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)6, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)7, COMPRESSOR_RELEASE);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)8, COMPRESSOR_DELAY_ENABLE);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)9, COMPRESSOR_DELAY);
    }

    /// <summary>
    /// Replaces configString instead of appending, giving for example "3,7" when the ID is 7.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (UInt16)3, ID);
    }

    /// <summary>
    /// Writes "prefix,value" for one parameter. With prefix "P", parameter 7 and release 500, it
    /// writes "P,500". The decimal values are formatted with the invariant culture.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // Set the macro output string which needs a prefix
      if (subBlockNumber == (UInt32)3)
      {
        // Only parameters 1 to 9 are handled. Any other number, or a sub-block other than 3,
        // leaves macrostring as it was.
        switch(parameterNumber)
        {
          case (UInt32)1:
            // COMPRESSOR_ENABLE
            macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_ENABLE);
            break;

          case (UInt32)2:
            // COMPRESSOR_GROUP
            macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_GROUP);
            break;

          case (UInt32)3:
            // COMPRESSOR_POST_GAIN
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_POST_GAIN);
            break;

          case (UInt32)4:
            // COMPRESSOR_THRESHOLD
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_THRESHOLD);
            break;

          case (UInt32)5:
            // COMPRESSOR_ATTACK
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_ATTACK);
            break;

          case (UInt32)6:
            // TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
            macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
            break;

          case (UInt32)7:
            // COMPRESSOR_RELEASE
            macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_RELEASE);
            break;

          case (UInt32)8:
            // COMPRESSOR_DELAY_ENABLE
            macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE);
            break;

          case (UInt32)9:
            // COMPRESSOR_DELAY
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_DELAY);
            break;

          default:
            break;
        }
      }
    }

    /// <summary>
    /// Sums the widths 3+5+6+7+7+6+8+3+8+0, giving the string "53". The label is not included.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      UInt32 totalPayloadLength =
          COMPRESSOR_ENABLE_MaxParameterSize
        + COMPRESSOR_GROUP_MaxParameterSize
        + COMPRESSOR_POST_GAIN_MaxParameterSize
        + COMPRESSOR_THRESHOLD_MaxParameterSize
        + COMPRESSOR_ATTACK_MaxParameterSize
        + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
        + COMPRESSOR_RELEASE_MaxParameterSize
        + COMPRESSOR_DELAY_ENABLE_MaxParameterSize
        + COMPRESSOR_DELAY_MaxParameterSize
        + ID_MaxParameterSize
      ;

      payloadLength = string.Format("{0}", totalPayloadLength);
    }

    /// <summary>
    /// Appends the nine parameters in parameter-number order, each with its MaxParameterSize.
    /// SetEPACommandPayload reads them back with the same widths in the same order. ID and Label
    /// are not sent.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload += C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length); // COMPRESSOR_ENABLE
      payload += C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length); // COMPRESSOR_GROUP
      payload += C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length); // COMPRESSOR_POST_GAIN
      payload += C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length); // COMPRESSOR_THRESHOLD
      payload += C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length); // COMPRESSOR_ATTACK
      payload += C1Packet.ConvertNumberToString(TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length); // TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
      payload += C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length); // COMPRESSOR_RELEASE
      payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length); // COMPRESSOR_DELAY_ENABLE
      payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length); // COMPRESSOR_DELAY
    }

    /// <summary>
    /// Parses the fields in a fixed order, with paramStartChar advanced by each
    /// ConvertStringToNumber call. There is no try block, so an exception partway through leaves
    /// the earlier fields already updated.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int paramStartChar = 0;
      // Convert.ToByte throws when the parsed number does not fit a byte. That stops the remaining
      // fields from being read.
      COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref paramStartChar, COMPRESSOR_ENABLE_MaxParameterSize)); // COMPRESSOR_ENABLE
      COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref paramStartChar, COMPRESSOR_GROUP_MaxParameterSize)); // COMPRESSOR_GROUP
      COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref paramStartChar, COMPRESSOR_POST_GAIN_MaxParameterSize); // COMPRESSOR_POST_GAIN
      COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref paramStartChar, COMPRESSOR_THRESHOLD_MaxParameterSize); // COMPRESSOR_THRESHOLD
      COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref paramStartChar, COMPRESSOR_ATTACK_MaxParameterSize); // COMPRESSOR_ATTACK
      TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref paramStartChar, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize)); // TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
      COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref paramStartChar, COMPRESSOR_RELEASE_MaxParameterSize)); // COMPRESSOR_RELEASE
      COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref paramStartChar, COMPRESSOR_DELAY_ENABLE_MaxParameterSize)); // COMPRESSOR_DELAY_ENABLE
      COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref paramStartChar, COMPRESSOR_DELAY_MaxParameterSize); // COMPRESSOR_DELAY
    }

#endregion

#region protected methods

    /// <summary>
    /// Accepts a value within the range whose remainder by the increment is zero, and always
    /// accepts the maximum. With increment 1, every value from 0 to 2 passes.
    /// </summary>
    protected bool IsValidCOMPRESSOR_ENABLE(Byte compressor_enable)
    {
      bool retVal = true;
      
      if (compressor_enable < 0 || compressor_enable > 2)
      {
        retVal = false;
      }
      else
      {
        if ((compressor_enable % CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ENABLE_Increment) != 0 && compressor_enable != CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ENABLE_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    protected bool IsValidCOMPRESSOR_GROUP(Byte compressor_group)
    {
      bool retVal = true;
      
      if (compressor_group < 0 || compressor_group > 4)
      {
        retVal = false;
      }
      else
      {
        if ((compressor_group % CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_GROUP_Increment) != 0 && compressor_group != CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_GROUP_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    /// <summary>
    /// Compares in integer thousandths. Convert.ToInt64 rounds to the nearest integer, with ties to
    /// even, so 0.5004 becomes 500, passes the grid check, and is then stored unrounded as 0.5004.
    /// </summary>
    protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain)
    {
      bool retVal = true;
      
      // Both bounds are scaled the same way, so -0.0004 rounds to 0 and passes the lower bound.
      if ((Convert.ToInt64(compressor_post_gain * 1000) < Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN_Min * 1000)) || (Convert.ToInt64(compressor_post_gain * 1000) > Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN_Max * 1000)))
      {
        retVal = false;
      }
      else
      {
        // The maximum is exempt from the grid check, so a maximum that is not a multiple of the
        // increment would still be accepted.
        if (((Convert.ToInt64(compressor_post_gain * 1000) % Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN_Increment * 1000))) != 0 && compressor_post_gain != CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_POST_GAIN_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold)
    {
      bool retVal = true;
      
      if ((Convert.ToInt64(compressor_threshold * 1000) < Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD_Min * 1000)) || (Convert.ToInt64(compressor_threshold * 1000) > Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD_Max * 1000)))
      {
        retVal = false;
      }
      else
      {
        if (((Convert.ToInt64(compressor_threshold * 1000) % Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD_Increment * 1000))) != 0 && compressor_threshold != CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_THRESHOLD_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack)
    {
      bool retVal = true;
      
      if ((Convert.ToInt64(compressor_attack * 1000) < Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK_Min * 1000)) || (Convert.ToInt64(compressor_attack * 1000) > Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK_Max * 1000)))
      {
        retVal = false;
      }
      else
      {
        if (((Convert.ToInt64(compressor_attack * 1000) % Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK_Increment * 1000))) != 0 && compressor_attack != CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_ATTACK_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    /// <summary>
    /// The grid is counted from the minimum of 1 rather than from 0. With increment 1, every ratio
    /// from 1 to 20 passes.
    /// </summary>
    protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO(Byte timp014processingcompressor_compressor_ratio)
    {
      bool retVal = true;
      
      if (timp014processingcompressor_compressor_ratio < 1 || timp014processingcompressor_compressor_ratio > 20)
      {
        retVal = false;
      }
      else
      {
        if (((timp014processingcompressor_compressor_ratio - 1) % CTIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Increment) != 0 && timp014processingcompressor_compressor_ratio != CTIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    /// <summary>
    /// The grid is counted from the minimum of 100. With increment 1, every value from 100 to 2000
    /// passes.
    /// </summary>
    protected bool IsValidCOMPRESSOR_RELEASE(UInt16 compressor_release)
    {
      bool retVal = true;
      
      if (compressor_release < 100 || compressor_release > 2000)
      {
        retVal = false;
      }
      else
      {
        if (((compressor_release - 100) % CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_RELEASE_Increment) != 0 && compressor_release != CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_RELEASE_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    protected bool IsValidCOMPRESSOR_DELAY_ENABLE(Byte compressor_delay_enable)
    {
      bool retVal = true;
      
      if (compressor_delay_enable < 0 || compressor_delay_enable > 2)
      {
        retVal = false;
      }
      else
      {
        if ((compressor_delay_enable % CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Increment) != 0 && compressor_delay_enable != CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_ENABLE_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay)
    {
      bool retVal = true;
      
      if ((Convert.ToInt64(compressor_delay * 1000) < Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_Min * 1000)) || (Convert.ToInt64(compressor_delay * 1000) > Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_Max * 1000)))
      {
        retVal = false;
      }
      else
      {
        if (((Convert.ToInt64(compressor_delay * 1000) % Convert.ToInt64(CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_Increment * 1000))) != 0 && compressor_delay != CTIMP014ProcessingCOMPRESSOR.COMPRESSOR_DELAY_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    /// <summary>
    /// The ID setter clamps before calling this, so any clamped ID passes.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool retVal = true;
      
      if (id < 0x0 || id > 0xffffff00)
      {
        retVal = false;
      }
      else
      {
        if ((id % CTIMP014ProcessingCOMPRESSOR.ID_Increment) != 0 && id != CTIMP014ProcessingCOMPRESSOR.ID_Max)
        {
          retVal = false;
        }
      }      

      return retVal;
    }

    /// <summary>
    /// A length limit only. An empty string is valid, and any characters are allowed.
    /// </summary>
    protected bool IsValidLabel(string label)
    {
      bool retVal = true;
      if (label == null || label.Length < 0 || label.Length > 255)
      {
        retVal = false;
      }

      return retVal;
    }

#endregion

#region events

    /// <summary>
    /// Raised once per accepted setter call, or once as a summary after a quiet SetPayloadData.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises nothing when there are no subscribers or while SetPayloadData has turned
    /// notifications off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

#endregion

  }

}
