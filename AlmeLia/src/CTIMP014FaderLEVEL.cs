/*
 * Holds one fader's gain level, mute state, upper and lower gain limits, numeric Id and text
 * label, and raises property-change events as they are set. Every write goes through a property
 * setter that clamps to the range, checks the step and ignores rejected values without error. The
 * constructors, copying and both decoders use those setters, so the same rules apply on every
 * path. The state is serialized two ways: a binary payload with fixed offsets and a nested label
 * payload, and comma-separated text keyed by sub-block 1 and parameter numbers 1, 2, 6 and 7. The
 * static properties publish each field's limits, defaults, step and text width, and a shared flag
 * lets a bulk decode hold back the per-field events and raise one event at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace AlmeLia
{
  public class CTIMP014FaderLEVEL : INotifyPropertyChanged 
  {
    /// <summary>
    /// All instance state lives in this one struct: the getters read it directly and Equals
    /// compares its fields, while every write goes through the validating setters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014FaderLEVEL
    {
      /// <summary>
      /// Held as decimal in memory but carried as a 4-byte float in the binary payload, so it
      /// passes through float precision on each round trip.
      /// </summary>
      public decimal LEVEL_GAIN;
      public byte LEVEL_MUTE;
      public decimal TIMP014FaderLEVEL_LEVEL_MAX_GAIN;
      public decimal TIMP014FaderLEVEL_LEVEL_MIN_GAIN;
      public uint ID;
      public string Label;
    }
    private STIMP014FaderLEVEL _TIMP014FaderLEVEL;
    /// <summary>
    /// Gate checked by OnPropertyChanged. It is cleared only inside SetPayloadData when the caller
    /// asks for silence, and it is set back to true there on both the success and the failure path.
    /// </summary>
    private bool _SendNotification = true;

  #region constructors/destructor
    public CTIMP014FaderLEVEL()
    {
      // Gives the label a non-null value directly, before any setter runs.
      _TIMP014FaderLEVEL.Label = string.Empty;
      // Defaults go through the public setters, so they are clamped and validated like any other
      // write. No handler can be attached yet, so the events raised here reach nobody.
      SetDefaultValues();
    }
    public CTIMP014FaderLEVEL(CTIMP014FaderLEVEL timp014faderlevel) : this()
    {
      // Runs after the default constructor, so each field starts at its default and is then
      // overwritten through the setters with the source's values. Passing null throws when the
      // first property of the source is read.
      SetValues(timp014faderlevel);
    }
    ~CTIMP014FaderLEVEL()
    {
    }
  #endregion

  #region Properties
      /// <summary>
      /// LEVEL_GAIN
      /// </summary>
      public decimal LEVEL_GAIN
      {
        get { return _TIMP014FaderLEVEL.LEVEL_GAIN; }
        set
        {
          decimal value2 = value;
          // Out-of-range input is first clamped to the range -65 to 20, so 25 becomes 20 and -70
          // becomes -65. Only then is the 0.5 step checked: a clamped value is always stored,
          // while an off-step value inside the range is dropped with no error and no event.
          if (value2 > (decimal)20000 * (decimal)0.001)
              value2 = (decimal)20000 * (decimal)0.001;
          if (value2 < (decimal)(-65000) * (decimal)0.001)
              value2 = (decimal)(-65000) * (decimal)0.001;
          if (IsValidLEVEL_GAIN(value2))
          {
            _TIMP014FaderLEVEL.LEVEL_GAIN = value2;
            OnPropertyChanged("LEVEL_GAIN");
          }
        }
      }
      /// <summary>
      /// LEVEL_MUTE
      /// </summary>
      public byte LEVEL_MUTE
      {
        get { return _TIMP014FaderLEVEL.LEVEL_MUTE; }
        set
        {
          byte value2 = value;
          // Mute is clamped to 0 through 2, so 5 is stored as 2. Every clamped value passes
          // IsValidLEVEL_MUTE and raises a change event.
          if (value2 > 2)
              value2 = 2;
          if (value2 < 0)
              value2 = 0;
          if (IsValidLEVEL_MUTE(value2))
          {
            _TIMP014FaderLEVEL.LEVEL_MUTE = value2;
            OnPropertyChanged("LEVEL_MUTE");
          }
        }
      }
      /// <summary>
      /// MAX_GAIN
      /// </summary>
      public decimal TIMP014FaderLEVEL_LEVEL_MAX_GAIN
      {
        get { return _TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN; }
        set
        {
          decimal value2 = value;
          // Uses the same clamp and step as LEVEL_GAIN. Nothing here compares the maximum with the
          // minimum or with the current gain, so each limit is set on its own.
          if (value2 > (decimal)20000 * (decimal)0.001)
              value2 = (decimal)20000 * (decimal)0.001;
          if (value2 < (decimal)(-65000) * (decimal)0.001)
              value2 = (decimal)(-65000) * (decimal)0.001;
          if (IsValidTIMP014FaderLEVEL_LEVEL_MAX_GAIN(value2))
          {
            _TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN = value2;
            OnPropertyChanged("TIMP014FaderLEVEL_LEVEL_MAX_GAIN");
          }
        }
      }
      /// <summary>
      /// MIN_GAIN
      /// </summary>
      public decimal TIMP014FaderLEVEL_LEVEL_MIN_GAIN
      {
        get { return _TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN; }
        set
        {
          decimal value2 = value;
          // Uses the same clamp and 0.5 step rule as the other gain values.
          if (value2 > (decimal)20000 * (decimal)0.001)
              value2 = (decimal)20000 * (decimal)0.001;
          if (value2 < (decimal)(-65000) * (decimal)0.001)
              value2 = (decimal)(-65000) * (decimal)0.001;
          if (IsValidTIMP014FaderLEVEL_LEVEL_MIN_GAIN(value2))
          {
            _TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN = value2;
            OnPropertyChanged("TIMP014FaderLEVEL_LEVEL_MIN_GAIN");
          }
        }
      }
      /// <summary>
      /// Id
      /// </summary>
      public uint Id
      {
        get { return _TIMP014FaderLEVEL.ID; }
        set
        {
          uint value2 = value;
          // Ids above 0xFFFFFF00 are clamped to that value, so the top 255 values of uint are
          // never stored.
          if ((ulong)value2 > 0xFFFFFF00)
              value2 = 0xFFFFFF00;
          if ((ulong)value2 < 0x00000000)
              value2 = 0x00000000;
          if (IsValidID(value2))
          {
            _TIMP014FaderLEVEL.ID = value2;
            // The event carries the property name Id, not the struct field name ID.
            OnPropertyChanged("Id");
          }
        }
      }
      /// <summary>
      /// Label
      /// </summary>
      public string Label
      {
        get { return _TIMP014FaderLEVEL.Label; }
        set
        {
          // Text is not clamped: a null label or one longer than 255 characters is ignored and the
          // old label is kept. An empty string is accepted.
          string label = value;
          if (IsValidLabel(label))
          {
            _TIMP014FaderLEVEL.Label = label;
            OnPropertyChanged("Label");
          }
        }
      }
  #endregion
  #region Static Properties
    #region LEVEL_GAIN static properties
      /// <summary>
      /// LEVEL_GAIN Maximum value
      /// </summary>
      public static decimal LEVEL_GAIN_Max
      {
          // Decimal multiplication keeps the operands' combined scale, so this is 20.000 and the
          // minimum is -65.000. Values held this way print with three decimal places, while the
          // same amounts decoded from a float print as 20 and -65.
          get { return (decimal)20000 * (decimal)0.001; }
      }
      /// <summary>
      /// LEVEL_GAIN Minimum value
      /// </summary>
      public static decimal LEVEL_GAIN_Min
      {
          get { return (decimal)(-65000) * (decimal)0.001; }
      }
      /// <summary>
      /// LEVEL_GAIN Default value
      /// </summary>
      public static decimal LEVEL_GAIN_Default
      {
          get { return (decimal)0 * (decimal)0.001; }
      }
      /// <summary>
      /// LEVEL_GAIN Increment value
      /// </summary>
      public static decimal LEVEL_GAIN_Increment
      {
          // A step of 0.5, which is the 500 used as the modulus, in thousandths, by the gain
          // validators.
          get { return (decimal)500 * (decimal)0.001; }
      }
      /// <summary>
      /// LEVEL_GAIN Precision
      /// </summary>
      public static byte LEVEL_GAIN_Precision
      {
          get { return 1; }
      }
      /// <summary>
      /// LEVEL_GAIN Read Only
      /// </summary>
      public static bool LEVEL_GAIN_ReadOnly
      {
          get { return false; }
      }
      /// <summary>
      /// LEVEL_GAIN Array Count
      /// </summary>
      public static uint LEVEL_GAIN_ArrayCount
      {
          get { return 0; }
      }
      /// <summary>
      /// LEVEL_GAIN Description
      /// </summary>
      public static string LEVEL_GAIN_Description
      {
          get { return "GAIN"; }
      }
      /// <summary>
      /// LEVEL_GAIN Parameter Number
      /// </summary>
      public static uint LEVEL_GAIN_ParameterNumber
      {
          // Parameter numbers 1, 2, 6 and 7 are the same literals used by the EPA config and macro
          // string methods for gain, mute, max gain and min gain.
          get { return 1; }
      }
      /// <summary>
      /// LEVEL_GAIN Max Parameter Size
      /// </summary>
      public static uint LEVEL_GAIN_MaxParameterSize
      {
          // The text widths 7, 3, 6 and 6 set the field widths of the EPA command payload and are
          // summed by GetEPAPayloadLength.
          get { return 7; }
      }
      /// <summary>
      /// LEVEL_GAIN Property ID
      /// </summary>
      public static uint LEVEL_GAIN_PropertyID
      {
          get { return 54; }
      }
    #endregion
    #region LEVEL_MUTE static properties
      /// <summary>
      /// LEVEL_MUTE Maximum value
      /// </summary>
      public static byte LEVEL_MUTE_Max
      {
          get { return 2; }
      }
      /// <summary>
      /// LEVEL_MUTE Minimum value
      /// </summary>
      public static byte LEVEL_MUTE_Min
      {
          get { return 0; }
      }
      /// <summary>
      /// LEVEL_MUTE Default value
      /// </summary>
      public static byte LEVEL_MUTE_Default
      {
          get { return 0; }
      }
      /// <summary>
      /// LEVEL_MUTE Increment value
      /// </summary>
      public static byte LEVEL_MUTE_Increment
      {
          get { return 1; }
      }
      /// <summary>
      /// LEVEL_MUTE Precision
      /// </summary>
      public static byte LEVEL_MUTE_Precision
      {
          get { return 1; }
      }
      /// <summary>
      /// LEVEL_MUTE Read Only
      /// </summary>
      public static bool LEVEL_MUTE_ReadOnly
      {
          get { return false; }
      }
      /// <summary>
      /// LEVEL_MUTE Array Count
      /// </summary>
      public static uint LEVEL_MUTE_ArrayCount
      {
          get { return 0; }
      }
      /// <summary>
      /// LEVEL_MUTE Description
      /// </summary>
      public static string LEVEL_MUTE_Description
      {
          get { return "MUTE"; }
      }
      /// <summary>
      /// LEVEL_MUTE Parameter Number
      /// </summary>
      public static uint LEVEL_MUTE_ParameterNumber
      {
          get { return 2; }
      }
      /// <summary>
      /// LEVEL_MUTE Max Parameter Size
      /// </summary>
      public static uint LEVEL_MUTE_MaxParameterSize
      {
          get { return 3; }
      }
      /// <summary>
      /// LEVEL_MUTE Property ID
      /// </summary>
      public static uint LEVEL_MUTE_PropertyID
      {
          get { return 2; }
      }
    #endregion
    #region TIMP014FaderLEVEL_LEVEL_MAX_GAIN static properties
      /// <summary>
      /// MAX_GAIN Maximum value
      /// </summary>
      public static decimal TIMP014FaderLEVEL_LEVEL_MAX_GAIN_Max
      {
          get { return (decimal)20000 * (decimal)0.001; }
      }
      /// <summary>
      /// MAX_GAIN Minimum value
      /// </summary>
      public static decimal TIMP014FaderLEVEL_LEVEL_MAX_GAIN_Min
      {
          get { return (decimal)(-65000) * (decimal)0.001; }
      }
      /// <summary>
      /// MAX_GAIN Default value
      /// </summary>
      public static decimal TIMP014FaderLEVEL_LEVEL_MAX_GAIN_Default
      {
          // Max gain defaults to the top of its range, and min gain below defaults to the bottom,
          // matching SetDefaultValues.
          get { return (decimal)20000 * (decimal)0.001; }
      }
      /// <summary>
      /// MAX_GAIN Increment value
      /// </summary>
      public static decimal TIMP014FaderLEVEL_LEVEL_MAX_GAIN_Increment
      {
          get { return (decimal)500 * (decimal)0.001; }
      }
      /// <summary>
      /// MAX_GAIN Precision
      /// </summary>
      public static byte TIMP014FaderLEVEL_LEVEL_MAX_GAIN_Precision
      {
          get { return 1; }
      }
      /// <summary>
      /// MAX_GAIN Read Only
      /// </summary>
      public static bool TIMP014FaderLEVEL_LEVEL_MAX_GAIN_ReadOnly
      {
          get { return false; }
      }
      /// <summary>
      /// MAX_GAIN Array Count
      /// </summary>
      public static uint TIMP014FaderLEVEL_LEVEL_MAX_GAIN_ArrayCount
      {
          get { return 0; }
      }
      /// <summary>
      /// MAX_GAIN Description
      /// </summary>
      public static string TIMP014FaderLEVEL_LEVEL_MAX_GAIN_Description
      {
          get { return "MAX_GAIN"; }
      }
      /// <summary>
      /// MAX_GAIN Parameter Number
      /// </summary>
      public static uint TIMP014FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber
      {
          get { return 6; }
      }
      /// <summary>
      /// MAX_GAIN Max Parameter Size
      /// </summary>
      public static uint TIMP014FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
      {
          get { return 6; }
      }
      /// <summary>
      /// MAX_GAIN Property ID
      /// </summary>
      public static uint TIMP014FaderLEVEL_LEVEL_MAX_GAIN_PropertyID
      {
          get { return 478; }
      }
    #endregion
    #region TIMP014FaderLEVEL_LEVEL_MIN_GAIN static properties
      /// <summary>
      /// MIN_GAIN Maximum value
      /// </summary>
      public static decimal TIMP014FaderLEVEL_LEVEL_MIN_GAIN_Max
      {
          get { return (decimal)20000 * (decimal)0.001; }
      }
      /// <summary>
      /// MIN_GAIN Minimum value
      /// </summary>
      public static decimal TIMP014FaderLEVEL_LEVEL_MIN_GAIN_Min
      {
          get { return (decimal)(-65000) * (decimal)0.001; }
      }
      /// <summary>
      /// MIN_GAIN Default value
      /// </summary>
      public static decimal TIMP014FaderLEVEL_LEVEL_MIN_GAIN_Default
      {
          get { return (decimal)(-65000) * (decimal)0.001; }
      }
      /// <summary>
      /// MIN_GAIN Increment value
      /// </summary>
      public static decimal TIMP014FaderLEVEL_LEVEL_MIN_GAIN_Increment
      {
          get { return (decimal)500 * (decimal)0.001; }
      }
      /// <summary>
      /// MIN_GAIN Precision
      /// </summary>
      public static byte TIMP014FaderLEVEL_LEVEL_MIN_GAIN_Precision
      {
          get { return 1; }
      }
      /// <summary>
      /// MIN_GAIN Read Only
      /// </summary>
      public static bool TIMP014FaderLEVEL_LEVEL_MIN_GAIN_ReadOnly
      {
          get { return false; }
      }
      /// <summary>
      /// MIN_GAIN Array Count
      /// </summary>
      public static uint TIMP014FaderLEVEL_LEVEL_MIN_GAIN_ArrayCount
      {
          get { return 0; }
      }
      /// <summary>
      /// MIN_GAIN Description
      /// </summary>
      public static string TIMP014FaderLEVEL_LEVEL_MIN_GAIN_Description
      {
          get { return "MIN_GAIN"; }
      }
      /// <summary>
      /// MIN_GAIN Parameter Number
      /// </summary>
      public static uint TIMP014FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber
      {
          get { return 7; }
      }
      /// <summary>
      /// MIN_GAIN Max Parameter Size
      /// </summary>
      public static uint TIMP014FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
      {
          get { return 6; }
      }
      /// <summary>
      /// MIN_GAIN Property ID
      /// </summary>
      public static uint TIMP014FaderLEVEL_LEVEL_MIN_GAIN_PropertyID
      {
          get { return 479; }
      }
    #endregion
    #region ID static properties
      /// <summary>
      /// ID Maximum value
      /// </summary>
      public static uint ID_Max
      {
          // Matches the clamp in the Id setter and the upper bound in IsValidID.
          get { return 0xFFFFFF00; }
      }
      /// <summary>
      /// ID Minimum value
      /// </summary>
      public static uint ID_Min
      {
          get { return 0x00000000; }
      }
      /// <summary>
      /// ID Default value
      /// </summary>
      public static uint ID_Default
      {
          get { return 0; }
      }
      /// <summary>
      /// ID Increment value
      /// </summary>
      public static uint ID_Increment
      {
          get { return 1; }
      }
      /// <summary>
      /// ID Precision
      /// </summary>
      public static byte ID_Precision
      {
          get { return 1; }
      }
      /// <summary>
      /// ID Read Only
      /// </summary>
      public static bool ID_ReadOnly
      {
          get { return false; }
      }
      /// <summary>
      /// ID Array Count
      /// </summary>
      public static uint ID_ArrayCount
      {
          get { return 0; }
      }
      /// <summary>
      /// ID Description
      /// </summary>
      public static string ID_Description
      {
          get { return ""; }
      }
      /// <summary>
      /// ID Parameter Number
      /// </summary>
      public static uint ID_ParameterNumber
      {
          get { return 0; }
      }
      /// <summary>
      /// ID Max Parameter Size
      /// </summary>
      public static uint ID_MaxParameterSize
      {
          // Zero width, so Id adds nothing to GetEPAPayloadLength, and it is not part of the
          // command payload.
          get { return 0; }
      }
      /// <summary>
      /// ID Property ID
      /// </summary>
      public static uint ID_PropertyID
      {
          get { return 1582; }
      }
    #endregion
    #region Label static properties
      /// <summary>
      /// Label Maximum value
      /// </summary>
      public static uint Label_Max
      {
          // 255 matches the label length limit applied by IsValidLabel.
          get { return 0x000000FF; }
      }
      /// <summary>
      /// Label Minimum value
      /// </summary>
      public static uint Label_Min
      {
          get { return 0x00000000; }
      }
      /// <summary>
      /// Label Default value
      /// </summary>
      public static uint Label_Default
      {
          get { return 0; }
      }
      /// <summary>
      /// Label Increment value
      /// </summary>
      public static uint Label_Increment
      {
          get { return 1; }
      }
      /// <summary>
      /// Label Precision
      /// </summary>
      public static byte Label_Precision
      {
          get { return 1; }
      }
      /// <summary>
      /// Label Read Only
      /// </summary>
      public static bool Label_ReadOnly
      {
          get { return false; }
      }
      /// <summary>
      /// Label Array Count
      /// </summary>
      public static uint Label_ArrayCount
      {
          get { return 0; }
      }
      /// <summary>
      /// Label Description
      /// </summary>
      public static string Label_Description
      {
          get { return ""; }
      }
      /// <summary>
      /// Label Parameter Number
      /// </summary>
      public static uint Label_ParameterNumber
      {
          get { return 0; }
      }
      /// <summary>
      /// Label Max Parameter Size
      /// </summary>
      public static uint Label_MaxParameterSize
      {
          get { return 0; }
      }
      /// <summary>
      /// Label Property ID
      /// </summary>
      public static uint Label_PropertyID
      {
          get { return 65538; }
      }
    #endregion
  #endregion

  #region Constructor helpers
    /// <summary>
    /// Assigns every field through its setter. All six values (0, 0, 20, -65, 0 and the empty
    /// label) are in range and on step, so each is stored and raises one change event when handlers
    /// are attached.
    /// </summary>
    public virtual void SetDefaultValues ()
    {
      LEVEL_GAIN = (decimal)0 * (decimal)0.001;
      LEVEL_MUTE = 0;
      TIMP014FaderLEVEL_LEVEL_MAX_GAIN = (decimal)20000 * (decimal)0.001;
      TIMP014FaderLEVEL_LEVEL_MIN_GAIN = (decimal)(-65000) * (decimal)0.001;
      Id = 0;
      Label = "";
    }
    /// <summary>
    /// Copies through the setters rather than the struct, so the copy re-applies every rule and
    /// raises one change event per field.
    /// </summary>
    public void SetValues (CTIMP014FaderLEVEL timp014faderlevel)
    {
      LEVEL_GAIN = timp014faderlevel.LEVEL_GAIN;
      LEVEL_MUTE = timp014faderlevel.LEVEL_MUTE;
      TIMP014FaderLEVEL_LEVEL_MAX_GAIN = timp014faderlevel.TIMP014FaderLEVEL_LEVEL_MAX_GAIN;
      TIMP014FaderLEVEL_LEVEL_MIN_GAIN = timp014faderlevel.TIMP014FaderLEVEL_LEVEL_MIN_GAIN;
      Id = timp014faderlevel.Id;
      Label = timp014faderlevel.Label;
    }
  #endregion

  #region Object comparison
    public override bool Equals (object other)
    {
      // Compares stored values rather than identity, with Label compared by string value. A null
      // argument or any other type fails the is test and gives false.
      if (other is  CTIMP014FaderLEVEL)
          return
              (_TIMP014FaderLEVEL.LEVEL_GAIN == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.LEVEL_GAIN) &&
              (_TIMP014FaderLEVEL.LEVEL_MUTE == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.LEVEL_MUTE) &&
              (_TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN) &&
              (_TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN) &&
              (_TIMP014FaderLEVEL.ID == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.ID) &&
              (_TIMP014FaderLEVEL.Label == ((CTIMP014FaderLEVEL)other)._TIMP014FaderLEVEL.Label) ;
      return false;
    }
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
  #endregion

  #region Methods

      /// <summary>
      /// IsValid
      /// </summary>
      /// <returns></returns>
    public virtual bool IsValid()
    {
      // The checks are joined with OR, so the result is true as soon as any one stored field
      // passes its check.
      return
        IsValidLEVEL_GAIN(_TIMP014FaderLEVEL.LEVEL_GAIN) ||
        IsValidLEVEL_MUTE(_TIMP014FaderLEVEL.LEVEL_MUTE) ||
        IsValidTIMP014FaderLEVEL_LEVEL_MAX_GAIN(_TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN) ||
        IsValidTIMP014FaderLEVEL_LEVEL_MIN_GAIN(_TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN) ||
        IsValidID(_TIMP014FaderLEVEL.ID) ||
        IsValidLabel(_TIMP014FaderLEVEL.Label) ;
    }
      /// <summary>
      /// GetPayloadData
      /// </summary>
      /// <param name="payload"></param>
      /// <returns></returns>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool status = true;
      // Tags the outer payload with this type's data-type code. SetPayloadData accepts only
      // payloads carrying the same code.
      C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014FaderLEVEL, 2);

      try
      {
        // The label is encoded first as its own nested payload, so that its length is known before
        // the buffer is sized.
        C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP014FaderLEVEL.Label, 0);

        uint index = 0;
        // The 53 fixed bytes are three 16-byte slots (sizeof(decimal)) for the gain values, one
        // mute byte and the 4-byte Id, and the label payload follows. For example, a label payload
        // length of 10 gives a 63-byte buffer.
        uint payloadLength = 53 + LabelPayload.Header.PayloadLength;
        payload.Payload = new byte[payloadLength];

        // The gain is narrowed to a float and its bytes, in machine byte order, are written at the
        // start of its slot. The index advances by sizeof(decimal), the same step SetPayloadData
        // uses when reading.
        BitConverter.GetBytes((float)_TIMP014FaderLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, index); index += sizeof(decimal);

        payload.Payload[index++] = _TIMP014FaderLEVEL.LEVEL_MUTE;

        BitConverter.GetBytes((float)_TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, index); index += sizeof(decimal);

        BitConverter.GetBytes((float)_TIMP014FaderLEVEL.TIMP014FaderLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, index); index += sizeof(decimal);

        // Id is written as a 4-byte uint at offset 49.
        BitConverter.GetBytes(_TIMP014FaderLEVEL.ID).CopyTo(payload.Payload, index); index += sizeof(uint);

        C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
        index += LabelPayload.Header.PayloadLength;
        // Runs after all bytes are written, so the header reflects the final content.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // Any exception is swallowed. The caller sees only false, and the payload may be partly
        // filled.
        status = false;
      }

      return status;
    }

      /// <summary>
      /// SetPayloadData
      /// </summary>
      /// <param name="payload"></param>
      /// <param name="isCopy"></param>
      /// <param name="sendNotifications"></param>
      /// <returns></returns>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool status = true;
      // A payload of any other data type is rejected without touching any field.
      if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014FaderLEVEL)
      {
        try
        {
          // With notifications off, each setter below stays silent, and a single event named
          // TIMP014FaderLEVEL is raised after every field has been read.
          if (!sendNotifications) _SendNotification = false;

          uint index = 0;

          // Offsets mirror GetPayloadData: gain at 0, mute at 16, max gain at 17, min gain at 33,
          // Id at 49 and label at 53. Values pass through the setters, so out-of-range numbers are
          // clamped and off-step ones leave the old value in place.
          LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += sizeof(decimal);

          LEVEL_MUTE = payload.Payload[index++];

          TIMP014FaderLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += sizeof(decimal);

          TIMP014FaderLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += sizeof(decimal);

          // When isCopy is true the Id is skipped and this instance keeps its own Id, but the
          // index still moves past the 4 bytes so the label offset stays correct.
          if (!isCopy) Id = BitConverter.ToUInt32(payload.Payload, (int)index);
          index += sizeof(uint);

          // Reads the nested label payload and advances the index past it.
          C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          // ASCIIEncoding.UTF8 is the inherited Encoding.UTF8, so the label bytes are decoded as
          // UTF-8.
          Label = ASCIIEncoding.UTF8.GetString(LabelPayload.Payload);
          if (!sendNotifications)
          {
            _SendNotification = true;
            OnPropertyChanged("TIMP014FaderLEVEL");
          }

        }
        catch
        {
          // Turns notifications back on so a failed decode does not leave the object silent.
          // Fields set before the failure keep their new values, and no summary event is raised.
          _SendNotification = true;
          status = false;
        }
      }
      else
      {
        status = false;
      }
      return status;
    }
      /// <summary>
      /// GetEPAConfigString
      /// </summary>
      /// <param name="configString"></param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the line prefix 1,<Id>, which the overload puts in front of each field line.
      string configBeginning = string.Format("{0},{1},",
        (ushort)1,
        Id);
      GetEPAConfigString(configBeginning, ref configString);
    }
      /// <summary>
      /// GetEPAConfigString
      /// </summary>
      /// <param name="configBeginning"></param>
      /// <param name="configString"></param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each line is the prefix, sub-block 1, the parameter number and the value; for example, Id
      // 5 and gain -3.5 give 1,5,1,1,-3.5 followed by CRLF. Invariant culture keeps the decimal
      // point a period in any locale, and the lines are appended to the caller's string.
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, LEVEL_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, LEVEL_MUTE);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP014FaderLEVEL_LEVEL_MAX_GAIN);
      configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP014FaderLEVEL_LEVEL_MIN_GAIN);
    }
      /// <summary>
      /// GetEPAGroupConfigString
      /// </summary>
      /// <param name="configString"></param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Unlike the config string, this overwrites the argument and has no trailing comma: Id 5
      // gives 1,5.
      configString = string.Format("{0},{1}",
        (ushort)1,
        Id);
    }
      /// <summary>
      /// GetEPAMacroString
      /// </summary>
      /// <param name="prefix"></param>
      /// <param name="subBlockNumber"></param>
      /// <param name="parameterNumber"></param>
      /// <param name="macrostring"></param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      /* For TIMP014FaderLEVEL_LEVEL */
        if (subBlockNumber == (ushort)1)
        {
          // Only sub-block 1 with parameter 1, 2, 6 or 7 produces output, and any other
          // combination leaves macrostring unchanged. For example, prefix X with parameter 1 and
          // gain -3.5 gives X,-3.5.
          switch (parameterNumber)
          {
            case ((ushort)1):
                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                break;
            case ((ushort)2):
                macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                break;
            case ((ushort)6):
                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014FaderLEVEL_LEVEL_MAX_GAIN);
                break;
            case ((ushort)7):
                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014FaderLEVEL_LEVEL_MIN_GAIN);
                break;
          }
        }
      /* end TIMP014FaderLEVEL_LEVEL*/
    }
      /// <summary>
      /// GetEPAPayloadLength
      /// </summary>
      /// <param name="payloadLength"></param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Adds the per-field widths 7 + 3 + 6 + 6 + 0 = 22, so the result is the string 22 whatever
      // the field values are.
      uint length = 0;
      /* TIMP014FaderLEVEL_LEVEL*/
      length = LEVEL_GAIN_MaxParameterSize + 
          LEVEL_MUTE_MaxParameterSize + 
          TIMP014FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + 
          TIMP014FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + 
          ID_MaxParameterSize ;
      payloadLength = string.Format("{0}", length);
    }
      /// <summary>
      /// GetEPACommandPayload
      /// </summary>
      /// <param name="payload"></param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The fields are appended in the order gain, mute, max gain, min gain, each sized by its
      // MaxParameterSize. SetEPACommandPayload reads them back in the same order and widths,
      // so the two methods must change together. Id and Label are not part of this payload.
      payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, 
        LEVEL_GAIN_MaxParameterSize, 
        LEVEL_GAIN.ToString().Length);
      // The third argument is the length of the value's ToString text, for example 4 for -3.5 and
      // 6 for 20.000.
      payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, 
        LEVEL_MUTE_MaxParameterSize, 
        LEVEL_MUTE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP014FaderLEVEL_LEVEL_MAX_GAIN, 
        TIMP014FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, 
        TIMP014FaderLEVEL_LEVEL_MAX_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP014FaderLEVEL_LEVEL_MIN_GAIN, 
        TIMP014FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, 
        TIMP014FaderLEVEL_LEVEL_MIN_GAIN.ToString().Length);
    }
      /// <summary>
      /// SetEPACommandPayload
      /// </summary>
      /// <param name="payload"></param>
    public virtual void SetEPACommandPayload(string payload)
    {
      // Reads the four fields in the order and widths GetEPACommandPayload writes them, with each
      // call advancing the index. Id and Label are left untouched.
      int index = 0;
      LEVEL_GAIN = 
        C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_GAIN_MaxParameterSize);
      // Convert.ToByte throws for numbers outside 0 to 255, and nothing here catches it, so fields
      // read earlier stay changed. An in-range number above 2 is clamped to 2 by the setter.
      LEVEL_MUTE = 
        Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTE_MaxParameterSize));
      TIMP014FaderLEVEL_LEVEL_MAX_GAIN = 
        C1Packet.ConvertStringToNumber(payload, ref index, TIMP014FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
      TIMP014FaderLEVEL_LEVEL_MIN_GAIN = 
        C1Packet.ConvertStringToNumber(payload, ref index, TIMP014FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
    }
  #endregion

      /// <summary>
      /// IsValidLEVEL_GAIN
      /// </summary>
      /// <param name="level_gain"></param>
      /// <returns></returns>
    protected bool IsValidLEVEL_GAIN(decimal level_gain)
    {
      bool status = true;
      // Compares in thousandths as Int64. For example, -3.5 becomes -3500, which lies within
      // -65000 to 20000, and -3500 % 500 is 0, so it is valid; 3.2 becomes 3200, which leaves 200,
      // so it is rejected. Convert.ToInt64 rounds to the nearest integer, ties to even, before the
      // test, so 1.5004 becomes 1500 and passes.
      if ((Convert.ToInt64(level_gain * 1000) < 
          Convert.ToInt64((decimal)(-65000) * (decimal)0.001 * 1000)) || 
          (Convert.ToInt64(level_gain * 1000) > 
          Convert.ToInt64((decimal)20000 * (decimal)0.001 * 1000)))
      {
        status = false;
      }
      else if ((Convert.ToInt64(level_gain * 1000) % 
          Convert.ToInt64((decimal)500 * (decimal)0.001 * 1000) != 0) && 
          (level_gain != ((decimal)20000 * (decimal)0.001)))
      {
        // The upper bound 20 is exempt from the step test, and 20000 is itself a multiple of 500.
        status = false;
      }
      return status;
    }
      /// <summary>
      /// IsValidLEVEL_MUTE
      /// </summary>
      /// <param name="level_mute"></param>
      /// <returns></returns>
    protected bool IsValidLEVEL_MUTE(byte level_mute)
    {
      // Accepts exactly 0, 1 and 2.
      bool status = true;
      if ((level_mute < 0) || 
          (level_mute > 2))
      {
        status = false;
      }
      else if ((level_mute % 1 != 0) && 
          (level_mute != 2))
      {
        status = false;
      }
      return status;
    }
      /// <summary>
      /// IsValidTIMP014FaderLEVEL_LEVEL_MAX_GAIN
      /// </summary>
      /// <param name="timp014faderlevel_level_max_gain"></param>
      /// <returns></returns>
    protected bool IsValidTIMP014FaderLEVEL_LEVEL_MAX_GAIN(decimal timp014faderlevel_level_max_gain)
    {
      bool status = true;
      // Uses the same thousandths range and 0.5 step rule as IsValidLEVEL_GAIN, with 20 exempt
      // from the step test.
      if ((Convert.ToInt64(timp014faderlevel_level_max_gain * 1000) < 
          Convert.ToInt64((decimal)(-65000) * (decimal)0.001 * 1000)) || 
          (Convert.ToInt64(timp014faderlevel_level_max_gain * 1000) > 
          Convert.ToInt64((decimal)20000 * (decimal)0.001 * 1000)))
      {
        status = false;
      }
      else if ((Convert.ToInt64(timp014faderlevel_level_max_gain * 1000) % 
          Convert.ToInt64((decimal)500 * (decimal)0.001 * 1000) != 0) && 
          (timp014faderlevel_level_max_gain != ((decimal)20000 * (decimal)0.001)))
      {
        status = false;
      }
      return status;
    }
      /// <summary>
      /// IsValidTIMP014FaderLEVEL_LEVEL_MIN_GAIN
      /// </summary>
      /// <param name="timp014faderlevel_level_min_gain"></param>
      /// <returns></returns>
    protected bool IsValidTIMP014FaderLEVEL_LEVEL_MIN_GAIN(decimal timp014faderlevel_level_min_gain)
    {
      bool status = true;
      // Uses the same thousandths range and 0.5 step rule as IsValidLEVEL_GAIN; the default -65
      // gives -65000, a multiple of 500.
      if ((Convert.ToInt64(timp014faderlevel_level_min_gain * 1000) < 
          Convert.ToInt64((decimal)(-65000) * (decimal)0.001 * 1000)) || 
          (Convert.ToInt64(timp014faderlevel_level_min_gain * 1000) > 
          Convert.ToInt64((decimal)20000 * (decimal)0.001 * 1000)))
      {
        status = false;
      }
      else if ((Convert.ToInt64(timp014faderlevel_level_min_gain * 1000) % 
          Convert.ToInt64((decimal)500 * (decimal)0.001 * 1000) != 0) && 
          (timp014faderlevel_level_min_gain != ((decimal)20000 * (decimal)0.001)))
      {
        status = false;
      }
      return status;
    }
      /// <summary>
      /// IsValidID
      /// </summary>
      /// <param name="id"></param>
      /// <returns></returns>
    protected bool IsValidID(uint id)
    {
      // Accepts 0 through 0xFFFFFF00.
      bool status = true;
      if (((ulong)id < 0x00000000) || 
          ((ulong)id > 0xFFFFFF00))
      {
        status = false;
      }
      else if (((ulong)id % 1 != 0) && 
          ((ulong)id != 0xFFFFFF00))
      {
        status = false;
      }
      return status;
    }
      /// <summary>
      /// IsValidLabel
      /// </summary>
      /// <param name="label"></param>
      /// <returns></returns>
    protected bool IsValidLabel(string label)
    {
      // Rejects null and labels over 255 characters. The empty string is valid.
      bool status = true;
      if ((label == null) || 
          (label.Length < 0) || 
          (label.Length > 255))
      {
        status = false;
      }
      return status;
    }
  #region INotifyPropertyChanged Members
    public virtual event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// OnPropertyChanged
      /// </summary>
      /// <param name="name"></param>
    protected virtual void OnPropertyChanged(string name)
    {
      // Raises the event only when a handler is attached and SetPayloadData is not holding
      // notifications back. The handler receives the property name passed by each setter, or
      // TIMP014FaderLEVEL after a silent decode.
      if ((PropertyChanged != null) && (_SendNotification))
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
  #endregion
  }
}
