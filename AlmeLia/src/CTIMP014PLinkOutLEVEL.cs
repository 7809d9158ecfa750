/*
 * Holds one level block's gain, mute, maximum gain, minimum gain, ID and label, and converts them
 * to and from a binary payload, comma-separated configuration lines and a fixed-width command
 * string. Every value, including values read from payloads or command strings, goes through a
 * property setter. The setter clamps the value, checks its range and step, stores it only if it
 * passes, and then raises PropertyChanged. SetPayloadData can hold back those per-property events
 * and raise one combined event at the end. Static members publish each parameter's limits,
 * parameter number and field size, but the setters, validators and defaults repeat those limits as
 * literals, so both places must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia {
  public class CTIMP014PLinkOutLEVEL : INotifyPropertyChanged {

    #region Struct Declaration

    /// <summary>
    /// Backing store for every property. Equals compares these fields directly, and the payload and
    /// config methods read them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP014PLinkOutLEVEL {
      public decimal TIMP014PLinkOutLEVEL_LEVEL_GAIN;
      public byte TIMP014PLinkOutLEVEL_LEVEL_MUTE;
      public decimal TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN;
      public decimal TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN;
      public uint ID;
      public string Label; 
    }

    #endregion Struct Declacration

    #region Local Variables

    /// <summary>
    /// A field, not a property, so assignments such as _TIMP014PLinkOutLEVEL.ID = x change this
    /// instance's struct in place rather than a temporary copy.
    /// </summary>
    private STIMP014PLinkOutLEVEL _TIMP014PLinkOutLEVEL;
    /// <summary>
    /// Cleared only inside SetPayloadData when the caller asks for no per-property events. While it
    /// is false, OnPropertyChanged raises nothing.
    /// </summary>
    private bool _SendNotification = true;

    #endregion Local Variables

    #region Constructors/Destructor

    public CTIMP014PLinkOutLEVEL () {
      // Gives the label field a non-null value before the virtual SetDefaultValues runs, so Label
      // stays an empty string even if an override of SetDefaultValues skips it.
      _TIMP014PLinkOutLEVEL.Label = String.Empty;
      SetDefaultValues ();
    }

    /// <summary>
    /// Runs the default constructor first, then copies all six values through the setters, so the
    /// copy gets the same clamping and validation. A null source throws NullReferenceException.
    /// </summary>
    public CTIMP014PLinkOutLEVEL (CTIMP014PLinkOutLEVEL timp014plinkoutlevel) : this () {
      SetValues (timp014plinkoutlevel);
    }

    ~CTIMP014PLinkOutLEVEL () { }

    #endregion Constructors/Destructor

    #region Properties

    public decimal TIMP014PLinkOutLEVEL_LEVEL_GAIN {
      get { return _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN; }

      // Clamps to [-65, 20] and then requires a multiple of 0.5. Any other in-range value, such as
      // 1.2, is dropped silently: the old gain stays and no event is raised.
      set {
        decimal lValue;
        lValue = value;
        if (lValue > 20.000M) lValue = 20.000M;
        if (lValue < -65.000M) lValue = -65.000M;
        if (IsValidTIMP014PLinkOutLEVEL_LEVEL_GAIN (lValue)) {
          _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN = lValue;
          OnPropertyChanged ("TIMP014PLinkOutLEVEL_LEVEL_GAIN");
        }
      }
    }

    public byte TIMP014PLinkOutLEVEL_LEVEL_MUTE {
      get { return _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE; }

      // Any byte above 2 becomes 2, so writing 7 stores 2. Every value left after the clamp passes
      // the validator.
      set {
        byte lValue;
        lValue = value;
        if (lValue > 2) lValue = 2;
        if (lValue < 0) lValue = 0;
        if (IsValidTIMP014PLinkOutLEVEL_LEVEL_MUTE (lValue)) {
          _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE = lValue;
          OnPropertyChanged ("TIMP014PLinkOutLEVEL_LEVEL_MUTE");
        }
      }
    }

    public decimal TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN {
      get { return _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN; }

      set {
        decimal lValue;
        lValue = value;
        if (lValue > 20.000M) lValue = 20.000M;
        if (lValue < -65.000M) lValue = -65.000M;
        if (IsValidTIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN (lValue)) {
          _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN = lValue;
          OnPropertyChanged ("TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN");
        }
      }
    }

    public decimal TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN {
      get { return _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN; }

      set {
        decimal lValue;
        lValue = value;
        if (lValue > 20.000M) lValue = 20.000M;
        if (lValue < -65.000M) lValue = -65.000M;
        if (IsValidTIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN (lValue)) {
          _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN = lValue;
          OnPropertyChanged ("TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN");
        }
      }
    }

    public uint ID {
      get { return _TIMP014PLinkOutLEVEL.ID; }

      // Values above ID_Max are clamped to it. After the clamp the validator accepts every value,
      // so every write is stored and raises an event.
      set {
        uint lValue;
        lValue = value;
        if (lValue > 4294967040) lValue = 4294967040;
        if (lValue < 0) lValue = 0;
        if (IsValidID (lValue)) {
          _TIMP014PLinkOutLEVEL.ID = lValue;
          OnPropertyChanged ("ID");
        }
      }
    }

    public string Label {
      get { return _TIMP014PLinkOutLEVEL.Label; }

      // There is no clamp here. A null label or one longer than 255 characters is dropped and the
      // previous label stays.
      set {
        string lValue;
        lValue = value;
        if (IsValidLabel (lValue)) {
          _TIMP014PLinkOutLEVEL.Label = lValue;
          OnPropertyChanged ("Label");
        }
      }
    }

    #endregion Properties

    #region Properties of each data type

    #region TIMP014PLinkOutLEVEL_LEVEL_GAIN


    /// <summary>
    /// These static descriptors are not read by the setters or validators, which use their own
    /// literals. Keep both in step when a limit changes.
    /// </summary>
    public static decimal TIMP014PLinkOutLEVEL_LEVEL_GAIN_Max {
      get { return 20.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_GAIN_Min {
      get { return -65.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_GAIN_Default {
      get { return 0.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_GAIN_Increment {
      get { return 0.500M; }
    }

    public static byte TIMP014PLinkOutLEVEL_LEVEL_GAIN_Precision {
      get { return 1; }
    }

    public static bool TIMP014PLinkOutLEVEL_LEVEL_GAIN_ReadOnly {
      get { return false; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_GAIN_ArrayCount {
      get { return 0; }
    }

    public static string TIMP014PLinkOutLEVEL_LEVEL_GAIN_Description {
      get { return "GAIN"; }
    }

    /// <summary>
    /// The parameter numbers 1, 2, 5 and 6 are the same numbers written by GetEPAConfigString and
    /// matched by GetEPAMacroString.
    /// </summary>
    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_GAIN_ParameterNumber {
      get { return 1; }
    }

    /// <summary>
    /// Field width used by GetEPAPayloadLength and by the command-string conversion in
    /// GetEPACommandPayload and SetEPACommandPayload.
    /// </summary>
    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize {
      get { return 8; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_GAIN_PropertyID {
      get { return 930; }
    }



    #endregion TIMP014PLinkOutLEVEL_LEVEL_GAIN

    #region TIMP014PLinkOutLEVEL_LEVEL_MUTE


    public static byte TIMP014PLinkOutLEVEL_LEVEL_MUTE_Max {
      get { return 2; }
    }

    public static byte TIMP014PLinkOutLEVEL_LEVEL_MUTE_Min {
      get { return 0; }
    }

    public static byte TIMP014PLinkOutLEVEL_LEVEL_MUTE_Default {
      get { return 0; }
    }

    public static byte TIMP014PLinkOutLEVEL_LEVEL_MUTE_Increment {
      get { return 1; }
    }

    public static byte TIMP014PLinkOutLEVEL_LEVEL_MUTE_Precision {
      get { return 1; }
    }

    public static bool TIMP014PLinkOutLEVEL_LEVEL_MUTE_ReadOnly {
      get { return false; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MUTE_ArrayCount {
      get { return 0; }
    }

    public static string TIMP014PLinkOutLEVEL_LEVEL_MUTE_Description {
      get { return "MUTE"; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MUTE_ParameterNumber {
      get { return 2; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize {
      get { return 8; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MUTE_PropertyID {
      get { return 931; }
    }



    #endregion TIMP014PLinkOutLEVEL_LEVEL_MUTE

    #region TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN


    public static decimal TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_Max {
      get { return 20.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_Min {
      get { return -65.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_Default {
      get { return 20.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_Increment {
      get { return 0.500M; }
    }

    public static byte TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_Precision {
      get { return 1; }
    }

    public static bool TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_ReadOnly {
      get { return false; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_ArrayCount {
      get { return 0; }
    }

    public static string TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_Description {
      get { return "MAX_GAIN"; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_ParameterNumber {
      get { return 5; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize {
      get { return 6; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_PropertyID {
      get { return 932; }
    }



    #endregion TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN

    #region TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN


    public static decimal TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_Max {
      get { return 20.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_Min {
      get { return -65.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_Default {
      get { return -65.000M; }
    }

    public static decimal TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_Increment {
      get { return 0.500M; }
    }

    public static byte TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_Precision {
      get { return 1; }
    }

    public static bool TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_ReadOnly {
      get { return false; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_ArrayCount {
      get { return 0; }
    }

    public static string TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_Description {
      get { return "MIN_GAIN"; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_ParameterNumber {
      get { return 6; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize {
      get { return 6; }
    }

    public static UInt32 TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_PropertyID {
      get { return 933; }
    }



    #endregion TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN

    #region ID


    public static UInt32 ID_Max {
      get { return 4294967040; }
    }

    public static UInt32 ID_Min {
      get { return 0; }
    }

    public static UInt32 ID_Default {
      get { return 0; }
    }

    public static UInt32 ID_Increment {
      get { return 1; }
    }

    public static byte ID_Precision {
      get { return 1; }
    }

    public static bool ID_ReadOnly {
      get { return false; }
    }

    public static UInt32 ID_ArrayCount {
      get { return 0; }
    }

    public static string ID_Description {
      get { return ""; }
    }

    public static UInt32 ID_ParameterNumber {
      get { return 0; }
    }

    public static UInt32 ID_MaxParameterSize {
      get { return 0; }
    }

    public static UInt32 ID_PropertyID {
      get { return 1582; }
    }



    #endregion ID

    #region Label

    /// <summary>
    /// Label limits describe character counts. The 255 matches the length check in IsValidLabel.
    /// </summary>
    public static UInt32 Label_Max {
      get { return 255; }
    }

    public static UInt32 Label_Min {
      get { return 0; }
    }

    public static UInt32 Label_Default {
      get { return 0; }
    }

    public static UInt32 Label_Increment {
      get { return 1; }
    }

    public static byte Label_Precision {
      get { return 1; }
    }

    public static bool Label_ReadOnly {
      get { return false; }
    }

    public static UInt32 Label_ArrayCount {
      get { return 0; }
    }

    public static string Label_Description {
      get { return ""; }
    }

    public static UInt32 Label_ParameterNumber {
      get { return 0; }
    }

    public static UInt32 Label_MaxParameterSize {
      get { return 0; }
    }

    public static UInt32 Label_PropertyID {
      get { return 65538; }
    }


    #endregion Label

    #endregion Properties of each data type

    #region Methods

    /// <summary> Called to set default values for the object. </summary>
    public virtual void SetDefaultValues () {
      // Each default goes through its setter and raises PropertyChanged. The literals keep their
      // scale, so gain is stored as 0.000 and prints that way.
      TIMP014PLinkOutLEVEL_LEVEL_GAIN = 0.000M;
      TIMP014PLinkOutLEVEL_LEVEL_MUTE = 0;
      TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN = 20.000M;
      TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN = -65.000M;
      ID = 0;
      Label = "";
    }

    /// <summary>
    /// Copies ID and Label as well as the four level values, and raises one change event for each
    /// value the setter accepts.
    /// </summary>
    public void SetValues (CTIMP014PLinkOutLEVEL timp014plinkoutlevel) {
      TIMP014PLinkOutLEVEL_LEVEL_GAIN = timp014plinkoutlevel.TIMP014PLinkOutLEVEL_LEVEL_GAIN;
      TIMP014PLinkOutLEVEL_LEVEL_MUTE = timp014plinkoutlevel.TIMP014PLinkOutLEVEL_LEVEL_MUTE;
      TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN = timp014plinkoutlevel.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN;
      TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN = timp014plinkoutlevel.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN;
      ID = timp014plinkoutlevel.ID;
      Label = timp014plinkoutlevel.Label;
    }

    /// <summary> Determines whether the specified object is equal to the current object. </summary>
    /// <param name="other"> The object that compared to the current object. </param>
    /// <returns> true if other parameters are meet; otherwise, false. </returns>
    public override bool Equals (object other) {
      // Decimal equality ignores scale, so 20.000 equals 20. The label is compared with ordinal
      // string equality.
      if (other is CTIMP014PLinkOutLEVEL) {
        return (_TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN == ((CTIMP014PLinkOutLEVEL)other)._TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN &&
          _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE == ((CTIMP014PLinkOutLEVEL)other)._TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE &&
          _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN == ((CTIMP014PLinkOutLEVEL)other)._TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN &&
          _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN == ((CTIMP014PLinkOutLEVEL)other)._TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN &&
          _TIMP014PLinkOutLEVEL.ID == ((CTIMP014PLinkOutLEVEL)other)._TIMP014PLinkOutLEVEL.ID &&
          _TIMP014PLinkOutLEVEL.Label == ((CTIMP014PLinkOutLEVEL)other)._TIMP014PLinkOutLEVEL.Label);
      }
      else { return false; }
    }
    public override int GetHashCode () {
      return base.GetHashCode ();
    }

    /// <summary> Called to validate if the object values are valid. </summary>
    /// <returns> true if any of the object values is valid; otherwise, false. </returns>
    public virtual bool IsValid () {
      // Short-circuit OR: evaluation stops at the first field whose validator passes, so a later
      // validator runs only when every earlier one has failed.
      return (IsValidTIMP014PLinkOutLEVEL_LEVEL_GAIN (_TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN) ||
              IsValidTIMP014PLinkOutLEVEL_LEVEL_MUTE (_TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE) ||
              IsValidTIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN (_TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN) ||
              IsValidTIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN (_TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN) ||
              IsValidID (_TIMP014PLinkOutLEVEL.ID) ||
              IsValidLabel (_TIMP014PLinkOutLEVEL.Label));
    }


    /// <summary> Called to get the epsilon transfer payload. </summary>
    /// <param name="payload"> Output epsilon payload. </param>
    public virtual bool GetPayloadData (out C1Packet.SPayload payload) {
      bool ret;
      ret = true;
      // 1546 is the payload type that SetPayloadData requires before it will read a payload back.
      C1Packet.InitPayload (out payload, 1546, 2);
      try {
        C1Packet.SPayload lLabelPayload;
        UInt32 lIndex;
        lLabelPayload = C1Packet.CreateStringPayload (_TIMP014PLinkOutLEVEL.Label, 0);
        lIndex = 0;
        // The fixed part takes 53 bytes: gain slot 16 + mute 1 + maximum slot 16 + minimum slot 16
        // + ID 4. The label sub-payload's length is added on top.
        payload.Payload = new byte[53 + lLabelPayload.Header.PayloadLength];

        // Each decimal is written as a 4-byte Single, but the index moves by sizeof(decimal),
        // which is 16. Gain therefore sits at offset 0, mute at 16, maximum gain at 17 and minimum
        // gain at 33, with zero bytes padding each slot. BitConverter uses the machine's byte
        // order.
        BitConverter.GetBytes ((Single)_TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN).CopyTo (payload.Payload, (int)lIndex); lIndex += sizeof (decimal);
        payload.Payload[lIndex++] = _TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE;
        BitConverter.GetBytes ((Single)_TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN).CopyTo (payload.Payload, (int)lIndex); lIndex += sizeof (decimal);
        BitConverter.GetBytes ((Single)_TIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN).CopyTo (payload.Payload, (int)lIndex); lIndex += sizeof (decimal);
        // ID occupies offsets 49 to 52, and the label sub-payload starts at 53. SetPayloadData
        // reads the same offsets.
        BitConverter.GetBytes (_TIMP014PLinkOutLEVEL.ID).CopyTo (payload.Payload, (int)lIndex); lIndex += sizeof (uint);
        C1Packet.PayloadToByteArray (lLabelPayload).CopyTo (payload.Payload, (int)lIndex); lIndex += lLabelPayload.Header.PayloadLength;
        // Runs only after every byte is in place, so the header length reflects the finished
        // buffer.
        C1Packet.CalculatePayloadLength (ref payload);
      }
      catch {
        // Any exception during packing is swallowed and reported only through the false return.
        // The payload may then be partly filled.
        ret = false;
      }
      return ret;
    }

    /// <summary> Called to set the object values based on epsilon payload. </summary>
    /// <param name="payload"> Epsilon payload used for setting the object values. </param>
    /// <param name="isCopy"> Whether the payload is copy from another object. </param>
    /// <param name="sendNotifications"> Whether the property changed notifications will be sent while setting the value. </param>
    public virtual bool SetPayloadData (C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
      bool ret;
      ret = true;
      // A payload of any other type is rejected without changing any value.
      if (payload.Header.PayloadType == 1546) {
        try {
          // Per-property events are held back while the fields are read, and one combined event is
          // raised after the label.
          if (!sendNotifications) _SendNotification = false;
          uint lIndex = 0;
          // The offsets mirror GetPayloadData: a 4-byte Single at each 16-byte slot. The decoded
          // value still passes through the setter, so an off-step or out-of-range number is
          // clamped or ignored rather than stored as-is.
          TIMP014PLinkOutLEVEL_LEVEL_GAIN = (decimal)BitConverter.ToSingle (payload.Payload, (int)lIndex); lIndex += sizeof (decimal);
          TIMP014PLinkOutLEVEL_LEVEL_MUTE = payload.Payload[lIndex++];
          TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle (payload.Payload, (int)lIndex); lIndex += sizeof (decimal);
          TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle (payload.Payload, (int)lIndex); lIndex += sizeof (decimal);
          // The if controls only the ID assignment. The index increment on the same line always
          // runs, so the label is read from offset 53 whether or not isCopy is set.
          if (!isCopy) ID = BitConverter.ToUInt32 (payload.Payload, (int)lIndex); lIndex += sizeof (uint);
          // ByteArrayToPayload advances lIndex past the label sub-payload. Its bytes are decoded
          // as UTF-8, and the Label setter drops the result if it exceeds 255 characters.
          C1Packet.SPayload lLabelPayload = C1Packet.ByteArrayToPayload (payload.Payload, ref lIndex);
          Label = Encoding.UTF8.GetString (lLabelPayload.Payload);
          // Restores notifications and raises a single event named after the whole block rather
          // than one per property.
          if (!sendNotifications) {
            _SendNotification = true;
            OnPropertyChanged ("TIMP014PLinkOutLEVEL");
          }
        }
        catch {
          // Re-enables notifications so a failed read cannot leave events switched off. Fields
          // already assigned before the exception keep their new values.
          _SendNotification = true;
          ret = false;
        }
      }
      else {
        ret = false;
      }
      return ret;
    }

    /// <summary> Called to get the configuration string. </summary>
    /// <param name="configString"> Input string that contains prefix configuration, also outputs with configuration. </param>
    public virtual void GetEPAConfigString (ref string configString) {
      string lBeginning;
      // The prefix is "1,<ID>,", so with ID 7 each line begins "1,7,".
      lBeginning = string.Format("{0},{1},", (UInt16)1, ID);
      GetEPAConfigString (lBeginning, ref configString);
    }

    /// <summary> Called to get the configuration string. </summary>
    /// <param name="configBeginning"> Beginning configuration string that contains prefix. </param>
    /// <param name="configString"> Input string that contains prefix configuration, also outputs with configuration. </param>
    public virtual void GetEPAConfigString (string configBeginning, ref string configString) {
      // Appends one CRLF-terminated line per parameter. Decimals print with their stored scale and
      // the invariant culture, so the default maximum prints as 20.000; after a payload round trip
      // it prints as 20.
      configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP014PLinkOutLEVEL_LEVEL_GAIN);
      // A byte has no decimal separator, so formatting it without the invariant culture gives the
      // same digits.
      configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, TIMP014PLinkOutLEVEL_LEVEL_MUTE);
      configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)5, TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN);
      configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN);
    }

    /// <summary> Called to get the group configuration string. </summary>
    /// <param name="configString"> output string that contains group configuration. </param>
    public virtual void GetEPAGroupConfigString (ref string configString) {
      // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
      configString = String.Format ("{0},{1}", (UInt16)1, ID);
    }


    /// <summary> Called to get the epsilon macro string based on input. </summary>
    /// <param name="subBlockNumber"> Sub-block number to use for a performing a required macro. </param>
    /// <param name="parameterNumber"> Parameter number to use for a performing a required macro. </param>
    /// <param name="macrostring"> Reference to macro string to output. </param>
    public virtual void GetEPAMacroString (string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
      string lReturnString;
      lReturnString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      // Only sub-block 1 with parameter 1, 2, 5 or 6 writes a result, in the form "prefix,value".
      // For example, prefix "P" with parameter 5 at its default gives "P,20.000". Any other
      // combination leaves macrostring unchanged.
      switch (subBlockNumber) {
        case 1: switch(parameterNumber) {
          case 1: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014PLinkOutLEVEL_LEVEL_GAIN); break;
          case 2: macrostring = string.Format("{0},{1}", prefix, TIMP014PLinkOutLEVEL_LEVEL_MUTE); break;
          case 5: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN); break;
          case 6: macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN); break;
        }
        break;
      }
    }

    /// <summary> Called to get the length of epsilon transfer payload based on MaxParameterSize. </summary>
    /// <param name="payloadLength"> Output epsilon payload length. </param>
    public virtual void GetEPAPayloadLength (ref string payloadLength) {
      UInt32 lPayloadSize;
      // With the current sizes the sum is 8 + 8 + 6 + 6 + 0 = 28, so payloadLength becomes "28".
      // The label does not count.
      lPayloadSize = CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize +
                     CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize +
                     CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                     CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                     CTIMP014PLinkOutLEVEL.ID_MaxParameterSize +
                     0;
      payloadLength = string.Format("{0}",lPayloadSize);
    }

    /// <summary> Called to get the EPA macro command payload. </summary>
    /// <param name="payload"> output string that contains command payload. </param>
    public virtual void GetEPACommandPayload (ref string payload) {
      // Appends gain, mute, maximum and minimum in that order, which is the order
      // SetEPACommandPayload reads them back. The length argument is the current-culture ToString
      // length; for example, -65.000 gives 7. ID and Label are not included.
      payload += C1Packet.ConvertNumberToString (TIMP014PLinkOutLEVEL_LEVEL_GAIN, CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014PLinkOutLEVEL_LEVEL_GAIN.ToString ().Length).ToString ();
      payload += C1Packet.ConvertNumberToString (TIMP014PLinkOutLEVEL_LEVEL_MUTE, CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014PLinkOutLEVEL_LEVEL_MUTE.ToString ().Length).ToString ();
      payload += C1Packet.ConvertNumberToString (TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN, CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN.ToString ().Length).ToString ();
      payload += C1Packet.ConvertNumberToString (TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN, CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN.ToString ().Length).ToString ();
    }

    public virtual void SetEPACommandPayload(string payload) {
      // A single index is shared across all four reads, and each ConvertStringToNumber call
      // advances it. The fields must therefore be read in the order GetEPACommandPayload wrote
      // them.
      int lIndex = 0;
      TIMP014PLinkOutLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber (payload, ref lIndex, CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_GAIN_MaxParameterSize);
      // Convert.ToByte throws for a number outside 0-255 before the setter's clamp to 2 can apply.
      // There is no catch, so fields read earlier keep their new values.
      TIMP014PLinkOutLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber (payload, ref lIndex, CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MUTE_MaxParameterSize));
      TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber (payload, ref lIndex, CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
      TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber (payload, ref lIndex, CTIMP014PLinkOutLEVEL.TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
    }

    #endregion Methods

    #region Helper Methods

    ///<summary>Determines if the TIMP014PLinkOutLEVEL_LEVEL_GAIN input is valid based upon Max, Min and Inc.</summary>
    ///<param name="timp014plinkoutlevel_level_gain"> Input value. </param>
    protected bool IsValidTIMP014PLinkOutLEVEL_LEVEL_GAIN (decimal timp014plinkoutlevel_level_gain) {
      bool ret;
      ret = true;
      // The value is scaled to thousandths and rounded to a whole Int64 before the range and
      // 0.5-step tests. For example, 1.5 gives 1500 % 500 = 0 and is valid. 1.2 gives 1200 % 500 =
      // 200 and is invalid. -1.2 gives -200 and is also invalid. A value within half a thousandth
      // of a step, such as 0.0004, rounds onto the step and passes.
      if (Convert.ToInt64 (timp014plinkoutlevel_level_gain*1000) < Convert.ToInt64(-65.000M*1000) ||
          Convert.ToInt64 (timp014plinkoutlevel_level_gain*1000) > Convert.ToInt64(20.000M*1000)) {
        ret = false;
      }
      else if (Convert.ToInt64(timp014plinkoutlevel_level_gain*1000) % Convert.ToInt64(0.500M*1000) != 0 &&
               timp014plinkoutlevel_level_gain != 20.000M) {
        ret = false;
      }
      return ret;
    }
    ///<summary>Determines if the TIMP014PLinkOutLEVEL_LEVEL_MUTE input is valid based upon Max, Min and Inc.</summary>
    ///<param name="timp014plinkoutlevel_level_mute"> Input value. </param>
    protected bool IsValidTIMP014PLinkOutLEVEL_LEVEL_MUTE(byte timp014plinkoutlevel_level_mute) {
      bool ret;
      ret = true;
      // For a byte, only values above 2 fail. Any integer modulo 1 is zero, so the step test never
      // rejects anything.
      if (timp014plinkoutlevel_level_mute < 0 ||
          timp014plinkoutlevel_level_mute > 2) {
        ret = false;
      }
      else if (timp014plinkoutlevel_level_mute % 1 != 0 &&
               timp014plinkoutlevel_level_mute != 2) {
        ret = false;
      }
      return ret;
    }
    ///<summary>Determines if the TIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN input is valid based upon Max, Min and Inc.</summary>
    ///<param name="timp014plinkoutlevel_level_max_gain"> Input value. </param>
    protected bool IsValidTIMP014PLinkOutLEVEL_LEVEL_MAX_GAIN (decimal timp014plinkoutlevel_level_max_gain) {
      bool ret;
      ret = true;
      // The same scaled-to-thousandths range and 0.5-step test as the gain check.
      if (Convert.ToInt64 (timp014plinkoutlevel_level_max_gain*1000) < Convert.ToInt64(-65.000M*1000) ||
          Convert.ToInt64 (timp014plinkoutlevel_level_max_gain*1000) > Convert.ToInt64(20.000M*1000)) {
        ret = false;
      }
      else if (Convert.ToInt64(timp014plinkoutlevel_level_max_gain*1000) % Convert.ToInt64(0.500M*1000) != 0 &&
               timp014plinkoutlevel_level_max_gain != 20.000M) {
        ret = false;
      }
      return ret;
    }
    ///<summary>Determines if the TIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN input is valid based upon Max, Min and Inc.</summary>
    ///<param name="timp014plinkoutlevel_level_min_gain"> Input value. </param>
    protected bool IsValidTIMP014PLinkOutLEVEL_LEVEL_MIN_GAIN (decimal timp014plinkoutlevel_level_min_gain) {
      bool ret;
      ret = true;
      // The same scaled-to-thousandths range and 0.5-step test as the gain check.
      if (Convert.ToInt64 (timp014plinkoutlevel_level_min_gain*1000) < Convert.ToInt64(-65.000M*1000) ||
          Convert.ToInt64 (timp014plinkoutlevel_level_min_gain*1000) > Convert.ToInt64(20.000M*1000)) {
        ret = false;
      }
      else if (Convert.ToInt64(timp014plinkoutlevel_level_min_gain*1000) % Convert.ToInt64(0.500M*1000) != 0 &&
               timp014plinkoutlevel_level_min_gain != 20.000M) {
        ret = false;
      }
      return ret;
    }
    ///<summary>Determines if the ID input is valid based upon Max, Min and Inc.</summary>
    ///<param name="id"> Input value. </param>
    protected bool IsValidID(UInt32 id) {
      bool ret;
      ret = true;
      // A uint is never negative and any integer modulo 1 is zero, so only values above 4294967040
      // are rejected.
      if (id < 0 ||
          id > 4294967040) {
        ret = false;
      }
      else if (id % 1 != 0 &&
               id != 4294967040) {
        ret = false;
      }
      return ret;
    }
    ///<summary>Determines if the Label input is valid based upon Max and Min length.</summary>
    ///<param name="label"> Input value. </param>
    protected bool IsValidLabel (string label) {
      bool ret;
      ret = true;
      // Length counts UTF-16 characters, not encoded bytes, so the 255 limit applies to
      // characters.
      if (label == null || label.Length < 0 || label.Length > 255) {
        ret = false;
      }
      return ret;
    }

    #endregion Helper Methods

    #region INotificationPropertyChanged members

    /// <summary> Property change event. </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary> Called to raise the changed event. </summary>
    /// <param name="name"> Name of the changed item. </param>
    protected virtual void OnPropertyChanged (string name) {
      // Raises nothing when there are no subscribers or while SetPayloadData has notifications
      // switched off.
      if (PropertyChanged != null && _SendNotification) {
        PropertyChanged (this, new PropertyChangedEventArgs (name));
      }
    }

    #endregion
  }// end of CTIMP014PLinkOutLEVEL class
}
