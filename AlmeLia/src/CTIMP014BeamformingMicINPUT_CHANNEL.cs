/*
 * Holds one input-channel record (a start channel, a channel count, a numeric ID and a text label)
 * in a packed struct. Each field is exposed through a property whose setter clamps numbers to
 * static Min/Max limits, silently drops values that still fail validation, and raises
 * PropertyChanged. The static _Max, _Min, _ParameterNumber and _MaxParameterSize properties feed
 * both the setters and the EPA text routines. GetPayloadData and SetPayloadData turn the record
 * into a binary C1Packet payload of type 1335 and read it back. The GetEPA* methods and
 * SetEPACommandPayload build and parse comma-separated config lines and fixed-width strings for
 * sub-block 8.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;


namespace AlmeLia
{

  //Class that handles all the INPUT_CHANNEL parameters.
  public class CTIMP014BeamformingMicINPUT_CHANNEL : INotifyPropertyChanged
  {
    /******************************************************************************************************/
    // Private members
    /******************************************************************************************************/
    private STIMP014BeamformingMicINPUT_CHANNEL _TIMP014BeamformingMicINPUT_CHANNEL;// The input_channel container
                                                                                     /******************************************************************************************************/
                                                                                     // Constructor / Destructor
                                                                                     /******************************************************************************************************/
    public CTIMP014BeamformingMicINPUT_CHANNEL()// Default constructor
    {
      // The struct's string field starts as null. Writing it directly, without the setter, makes
      // it non-null before any setter, comparison or event runs.
      _TIMP014BeamformingMicINPUT_CHANNEL.Label = string.Empty;// Make sure the optional label is initialized
      // Defaults go through the property setters, so clamping applies. INPUT_CHANNEL_START and
      // INPUT_CHANNEL_COUNT are assigned 0 but end up stored as 1. No handler can be attached yet,
      // so no events reach anyone.
      SetDefaultValues();// Set the default values
    }
    /// <summary>
    /// Runs the default constructor first, then copies the source's values over the defaults. A
    /// null source throws NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP014BeamformingMicINPUT_CHANNEL(CTIMP014BeamformingMicINPUT_CHANNEL timp014beamformingmicinput_channel)// Copy constructor
      : this()
    {
      SetValues(timp014beamformingmicinput_channel);// Set the input_channel
    }
    ~CTIMP014BeamformingMicINPUT_CHANNEL()// Destructor
    {
    }

    /******************************************************************************************************/
    // Public functions
    /******************************************************************************************************/

    // INPUT_CHANNEL_START
    public byte INPUT_CHANNEL_START
    {
      get
      {
        return _TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START;
      }
      set
      {
        // Bounds checking
        byte value_tmp = value;
        // Clamping happens before validation, so an out-of-range value is not rejected but pulled
        // to the nearest limit. For example, 0 becomes 1 and 35 becomes 20.
        if (value_tmp > INPUT_CHANNEL_START_Max) value_tmp = INPUT_CHANNEL_START_Max;
        if (value_tmp < INPUT_CHANNEL_START_Min) value_tmp = INPUT_CHANNEL_START_Min;
        // Set the member variable value
        if (IsValidINPUT_CHANNEL_START(value_tmp))
        {
          // The stored value changes, and the event fires, only after the clamped value passes
          // IsValidINPUT_CHANNEL_START.
          _TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START = value_tmp;
          OnPropertyChanged("INPUT_CHANNEL_START");
        }
      }
    }

    // INPUT_CHANNEL_COUNT
    public byte INPUT_CHANNEL_COUNT
    {
      get
      {
        return _TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT;
      }
      set
      {
        // Bounds checking
        byte value_tmp = value;
        // Same clamping as INPUT_CHANNEL_START. Assigning 0 stores 1, and anything above 20 stores
        // 20.
        if (value_tmp > INPUT_CHANNEL_COUNT_Max) value_tmp = INPUT_CHANNEL_COUNT_Max;
        if (value_tmp < INPUT_CHANNEL_COUNT_Min) value_tmp = INPUT_CHANNEL_COUNT_Min;
        // Set the member variable value
        if (IsValidINPUT_CHANNEL_COUNT(value_tmp))
        {
          _TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT = value_tmp;
          OnPropertyChanged("INPUT_CHANNEL_COUNT");
        }
      }
    }

    // ID
    public uint ID
    {
      get
      {
        return _TIMP014BeamformingMicINPUT_CHANNEL.ID;
      }
      set
      {
        // Bounds checking
        uint value_tmp = value;
        // Only the upper limit can bite here, because ID_Min is 0. Any value above ID_Max is
        // stored as ID_Max.
        if (value_tmp > ID_Max) value_tmp = ID_Max;
        if (value_tmp < ID_Min) value_tmp = ID_Min;
        // Set the member variable value
        if (IsValidID(value_tmp))
        {
          _TIMP014BeamformingMicINPUT_CHANNEL.ID = value_tmp;
          OnPropertyChanged("ID");
        }
      }
    }

    // Label
    public string Label
    {
      get
      {
        return _TIMP014BeamformingMicINPUT_CHANNEL.Label;
      }
      set
      {
        // Labels are not clamped or trimmed. A null label, or one longer than Label_Max
        // characters, is silently ignored, and the previous label stays.
        string value_tmp = value;
        // Set the member variable value
        if (IsValidLabel(value_tmp))
        {
          _TIMP014BeamformingMicINPUT_CHANNEL.Label = value_tmp;
          OnPropertyChanged("Label");
        }
      }
    }


    // INPUT_CHANNEL_START
    public static byte INPUT_CHANNEL_START_Max { get { return 20; } }
    public static byte INPUT_CHANNEL_START_Min { get { return 1; } }
    /// <summary>
    /// The Default value 0 lies below Min 1. Any path that assigns it through the setter stores 1.
    /// </summary>
    public static byte INPUT_CHANNEL_START_Default { get { return 0; } }
    public static byte INPUT_CHANNEL_START_Increment { get { return 1; } }
    public static byte INPUT_CHANNEL_START_Precision { get { return 1; } }
    public static bool INPUT_CHANNEL_START_ReadOnly { get { return false; } }
    public static uint INPUT_CHANNEL_START_ArrayCount { get { return 0; } }
    public static string INPUT_CHANNEL_START_Description { get { return "START"; } }
    // PARAMETER CONFIG PROPERTIES (STATIC VALUES)
    public static uint INPUT_CHANNEL_START_ParameterNumber { get { return 1; } }
    /// <summary>
    /// Used as the field width for this parameter in the EPA command payload and counted in
    /// GetEPAPayloadLength.
    /// </summary>
    public static uint INPUT_CHANNEL_START_MaxParameterSize { get { return 6; } }
    // PARAMETER PROPERTIES
    public static uint INPUT_CHANNEL_START_PropertyID { get { return 515; } }

    // INPUT_CHANNEL_COUNT
    public static byte INPUT_CHANNEL_COUNT_Max { get { return 20; } }
    public static byte INPUT_CHANNEL_COUNT_Min { get { return 1; } }
    public static byte INPUT_CHANNEL_COUNT_Default { get { return 0; } }
    public static byte INPUT_CHANNEL_COUNT_Increment { get { return 1; } }
    public static byte INPUT_CHANNEL_COUNT_Precision { get { return 1; } }
    public static bool INPUT_CHANNEL_COUNT_ReadOnly { get { return false; } }
    public static uint INPUT_CHANNEL_COUNT_ArrayCount { get { return 0; } }
    public static string INPUT_CHANNEL_COUNT_Description { get { return "COUNT"; } }
    // PARAMETER CONFIG PROPERTIES (STATIC VALUES)
    public static uint INPUT_CHANNEL_COUNT_ParameterNumber { get { return 2; } }
    public static uint INPUT_CHANNEL_COUNT_MaxParameterSize { get { return 6; } }
    // PARAMETER PROPERTIES
    public static uint INPUT_CHANNEL_COUNT_PropertyID { get { return 516; } }

    // ID
    public static uint ID_Max { get { return 4294967040; } }
    public static uint ID_Min { get { return 0; } }
    public static uint ID_Default { get { return 0; } }
    public static uint ID_Increment { get { return 1; } }
    public static byte ID_Precision { get { return 1; } }
    public static bool ID_ReadOnly { get { return false; } }
    public static uint ID_ArrayCount { get { return 0; } }
    public static string ID_Description { get { return ""; } }
    // PARAMETER CONFIG PROPERTIES (STATIC VALUES)
    public static uint ID_ParameterNumber { get { return 0; } }
    /// <summary>
    /// A width of 0 keeps ID out of GetEPAPayloadLength and out of the EPA command payload.
    /// </summary>
    public static uint ID_MaxParameterSize { get { return 0; } }
    // PARAMETER PROPERTIES
    public static uint ID_PropertyID { get { return 1582; } }

    // Label
    public static uint Label_Max { get { return 255; } }
    /// <summary>
    /// Label bounds are compared with string.Length, which counts UTF-16 characters, not encoded
    /// bytes.
    /// </summary>
    public static uint Label_Min { get { return 0; } }
    public static uint Label_Default { get { return 0; } }
    public static uint Label_Increment { get { return 1; } }
    public static byte Label_Precision { get { return 1; } }
    public static bool Label_ReadOnly { get { return false; } }
    public static uint Label_ArrayCount { get { return 0; } }
    public static string Label_Description { get { return ""; } }
    // PARAMETER CONFIG PROPERTIES (STATIC VALUES)
    public static uint Label_ParameterNumber { get { return 0; } }
    public static uint Label_MaxParameterSize { get { return 0; } }
    // PARAMETER PROPERTIES
    public static uint Label_PropertyID { get { return 65538; } }

    // Sets a copy of the default values for this packet
    public virtual void SetDefaultValues()
    {
      // Payload parameter default values
      INPUT_CHANNEL_START = 0;
      INPUT_CHANNEL_COUNT = 0;
      ID = 0;
      Label = "";
    }

    // Copies an input_channel into this one
    public void SetValues(CTIMP014BeamformingMicINPUT_CHANNEL timp014beamformingmicinput_channel)
    {
      // Payload parameter values
      INPUT_CHANNEL_START = timp014beamformingmicinput_channel.INPUT_CHANNEL_START;
      // Each value is read through the source's getters and written through this instance's
      // setters. As a result, one PropertyChanged event fires per property when notifications are
      // on. A null source throws at the first read, after nothing has been changed.
      INPUT_CHANNEL_COUNT = timp014beamformingmicinput_channel.INPUT_CHANNEL_COUNT;
      ID = timp014beamformingmicinput_channel.ID;
      Label = timp014beamformingmicinput_channel.Label;
    }

    // Checks for equality with another input_channel
    public override bool Equals(object other)
    {
      // Compares the raw struct fields. The label comparison uses string ==, which is ordinal and
      // case-sensitive. Null, or an object of another type, yields false.
      return ((other is CTIMP014BeamformingMicINPUT_CHANNEL)
        && (_TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START == ((CTIMP014BeamformingMicINPUT_CHANNEL)other)._TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START)
        && (_TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT == ((CTIMP014BeamformingMicINPUT_CHANNEL)other)._TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT)
        && (_TIMP014BeamformingMicINPUT_CHANNEL.ID == ((CTIMP014BeamformingMicINPUT_CHANNEL)other)._TIMP014BeamformingMicINPUT_CHANNEL.ID)
        && (_TIMP014BeamformingMicINPUT_CHANNEL.Label == ((CTIMP014BeamformingMicINPUT_CHANNEL)other)._TIMP014BeamformingMicINPUT_CHANNEL.Label)
        && true);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    // Returns true if any of the parameter values is valid, false otherwise
    public virtual bool IsValid()
    {
      // The checks are joined with OR, so one passing field is enough. The setters keep
      // INPUT_CHANNEL_START within 1..20, so the first check already passes for any instance built
      // through these members.
      return ((IsValidINPUT_CHANNEL_START(_TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START))
        || (IsValidINPUT_CHANNEL_COUNT(_TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT))
        || (IsValidID(_TIMP014BeamformingMicINPUT_CHANNEL.ID))
        || (IsValidLabel(_TIMP014BeamformingMicINPUT_CHANNEL.Label))
        || false);
    }

    // Get this as a C1Packet.SPayload
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool success = true;// Have we succeeded?
      // Type 1335 is the same value SetPayloadData requires before it will parse a payload.
      C1Packet.InitPayload(out payload, 1335, 2);// Initial payload with DM input_channel type
      try
      {
        // The label is wrapped as a nested string payload. Its header length sets how many bytes
        // it takes after the fixed fields.
        C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicINPUT_CHANNEL.Label, 0);
        uint payloadLength = 0;
        // The 6 fixed bytes are START (1), COUNT (1) and ID (4). With a label payload of length
        // 10, the buffer is 16 bytes.
        uint taglessPayloadLength = 6 + Label_Payload.Header.PayloadLength;
        payload.Payload = new byte[taglessPayloadLength];

        // Marshal each object into a byte array
        payload.Payload[payloadLength++] = _TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START;
        payload.Payload[payloadLength++] = _TIMP014BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT;
        // BitConverter writes the ID in the machine's byte order. On a little-endian machine, ID 7
        // occupies bytes 2..5 as 07 00 00 00. SetPayloadData reads it back with the matching
        // BitConverter call.
        BitConverter.GetBytes(_TIMP014BeamformingMicINPUT_CHANNEL.ID).CopyTo(payload.Payload, payloadLength); payloadLength += 4;
        // The label's bytes start at offset 6, right after the ID.
        C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, payloadLength); payloadLength += Label_Payload.Header.PayloadLength;

        // Calculate the lengths
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // Any exception during marshalling is swallowed and reported only as false. In that case
        // payload may hold a partly filled buffer.
        success = false;
      }
      return success;
    }

    // Sets the input_channel based on the contents of the C1Packet.SPayload
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool success = true;// Have we succeeded?
      // A payload of any other type is not read at all. The method returns false, and no field or
      // notification changes.
      if (payload.Header.PayloadType == 1335)// Check the payload type for input_channel
      {
        try
        {
          // Check for notifications
          if (sendNotifications == false)
          {
            // While this flag is off, the setters below still store values but OnPropertyChanged
            // stays silent.
            _SendNotification = false;
          }
          uint payloadLength = 0;

          // Get the payload data
          INPUT_CHANNEL_START = payload.Payload[payloadLength++];
          INPUT_CHANNEL_COUNT = payload.Payload[payloadLength++];
          // Offsets follow the GetPayloadData layout: byte 0 is START, byte 1 is COUNT, bytes 2..5
          // are ID, and the label starts at 6.
          if (isCopy == false)
          {
            ID = BitConverter.ToUInt32(payload.Payload, (int) payloadLength); payloadLength += 4;
          }
          else
          {
            // With isCopy set, the ID bytes are skipped and the current ID is kept. The offset
            // still advances by 4, so the label is read from the right place.
            payloadLength += 4;
          }
          // ByteArrayToPayload advances payloadLength by ref past the nested label payload. Its
          // bytes are then decoded as UTF-8 and assigned through the Label setter.
          C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadLength);

          // Get the payload strings
          Label = UTF8Encoding.UTF8.GetString(Label_Payload.Payload);

          // Check for notifications
          if (sendNotifications == false)
          {
            _SendNotification = true;
            // One combined notification replaces the per-property events that were suppressed
            // above. It is raised only when the whole read succeeded.
            OnPropertyChanged("TIMP014BeamformingMicINPUT_CHANNEL");
          }
        }
        catch
        {
          // Notifications are turned back on even after a failure, but no combined event is
          // raised. Fields assigned before the exception keep their new values. An index past the
          // end of the buffer lands here.
          _SendNotification = true;
          success = false;
        }
      }
      else success = false;
      return success;
    }

    // Creates a payload to redefine a TIMP command
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The prefix is sub-block 8 followed by the ID. With ID 5, the prefix is "8,5,".
      string configCommand = string.Format("{0},{1},", (ushort)8, ID);
      GetEPAConfigString(configCommand, ref configString);
    }
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends, rather than replaces, one line per parameter, using parameter numbers 1 and 2.
      // With prefix "8,5,", START 3 and COUNT 4, the text added is "8,5,8,1,3\r\n8,5,8,2,4\r\n".
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
        configBeginning, (ushort)8, (ushort)1, INPUT_CHANNEL_START);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",
        configBeginning, (ushort)8, (ushort)2, INPUT_CHANNEL_COUNT);
    }
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString with the sub-block and ID, with no trailing comma. ID 5 gives
      // "8,5".
      configString = string.Format("{0},{1}", (ushort)8, ID);
    }
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Compare the sub block
      if (subBlockNumber == 8)
      {
        // Only sub-block 8 with parameter 1 or 2 writes macrostring. Every other combination
        // leaves it unchanged. With prefix "P" and START 3, the result is "P,3".
        switch (parameterNumber)
        {
          case 1:// INPUT_CHANNEL_START
            macrostring = string.Format("{0},{1}", prefix, INPUT_CHANNEL_START);
            break;
          case 2:// INPUT_CHANNEL_COUNT
            macrostring = string.Format("{0},{1}", prefix, INPUT_CHANNEL_COUNT);
            break;
        }
      }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the fixed widths, 6 + 6 + 0, so the result is always "12". The label is not part of
      // this length.
      uint length =
        INPUT_CHANNEL_START_MaxParameterSize
        + INPUT_CHANNEL_COUNT_MaxParameterSize
        + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }
    /// <summary>
    /// Appends START and then COUNT, each converted at its MaxParameterSize width.
    /// SetEPACommandPayload reads them back in this same order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // PARAMETER INPUT_CHANNEL_START
      payload = payload + C1Packet.ConvertNumberToString(INPUT_CHANNEL_START, INPUT_CHANNEL_START_MaxParameterSize, INPUT_CHANNEL_START.ToString().Length);// Convert the data to a fixed length string
      // PARAMETER INPUT_CHANNEL_COUNT
      payload = payload + C1Packet.ConvertNumberToString(INPUT_CHANNEL_COUNT, INPUT_CHANNEL_COUNT_MaxParameterSize, INPUT_CHANNEL_COUNT.ToString().Length);// Convert the data to a fixed length string
    }
    public virtual void SetEPACommandPayload(string payload)
    {
      // The ref offset moves past each field as it is read, so the second read starts where the
      // first ended. Convert.ToByte throws for numbers outside 0..255, and nothing here catches
      // it. In-range values are then clamped by the setters to 1..20.
      int payloadStart = 0;
      // PARAMETER INPUT_CHANNEL_START
      INPUT_CHANNEL_START = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStart, INPUT_CHANNEL_START_MaxParameterSize));
      // PARAMETER INPUT_CHANNEL_COUNT
      INPUT_CHANNEL_COUNT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStart, INPUT_CHANNEL_COUNT_MaxParameterSize));
    }

    /******************************************************************************************************/
    // Protected functions
    /******************************************************************************************************/

    // Parameter INPUT_CHANNEL_START checks
    protected bool IsValidINPUT_CHANNEL_START(byte input_channel_start)
    {
      bool valid = true;
      // Values already below Min or above Max fail here. The setter clamps before calling this
      // check, so from the setter this branch is never taken.
      if ((input_channel_start < INPUT_CHANNEL_START_Min) ||
        (input_channel_start > INPUT_CHANNEL_START_Max))
      {
        valid = false;// Failed to validate
      }
      else if ((((input_channel_start - INPUT_CHANNEL_START_Min) % INPUT_CHANNEL_START_Increment) != 0)
        && (input_channel_start != INPUT_CHANNEL_START_Max))
      {
        // With an increment of 1, the remainder is always 0, so this branch never fails a value.
        // The exception for Max allows a value at the top limit even when it is off the increment
        // grid.
        valid = false;
      }
      return valid;
    }

    // Parameter INPUT_CHANNEL_COUNT checks
    protected bool IsValidINPUT_CHANNEL_COUNT(byte input_channel_count)
    {
      bool valid = true;
      if ((input_channel_count < INPUT_CHANNEL_COUNT_Min) ||
        (input_channel_count > INPUT_CHANNEL_COUNT_Max))
      {
        valid = false;// Failed to validate
      }
      else if ((((input_channel_count - INPUT_CHANNEL_COUNT_Min) % INPUT_CHANNEL_COUNT_Increment) != 0)
        && (input_channel_count != INPUT_CHANNEL_COUNT_Max))
      {
        valid = false;
      }
      return valid;
    }

    // ID Checks
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      // Because ID_Min is 0, only values above ID_Max fail the range test.
      if ((id < ID_Min) ||
        (id > ID_Max))
      {
        valid = false;// Failed to validate
      }
      else if ((((id - ID_Min) % ID_Increment) != 0)
        && (id != ID_Max))
      {
        valid = false;
      }
      return valid;
    }

    // Parameter Label checks
    protected bool IsValidLabel(string label)
    {
      bool valid = true;
      // A null label fails before its Length is touched, which avoids a NullReferenceException.
      if (label == null)
      {
        valid = false;// Failed to validate
      }
      else if ((label.Length < Label_Min) ||
        (label.Length > Label_Max))
      {
        valid = false;// Failed to validate
      }
      return valid;
    }

    /******************************************************************************************************/
    // Notification event functions
    /******************************************************************************************************/
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // Both conditions must hold. With no subscribers, or while SetPayloadData has notifications
      // turned off, nothing is raised.
      if ((PropertyChanged != null) && (_SendNotification == true))// Make sure we have someone to notify, and notifications are enabled
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));// Execute the property change event
      }
    }

    /******************************************************************************************************/
    // THIS IS A PACKED STRUCT OF PARAMETERS TO MAKE READS/WRITES MORE EFFICIENT 
    /******************************************************************************************************/
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP014BeamformingMicINPUT_CHANNEL
    {
      // Payload parameters
      public byte INPUT_CHANNEL_START;// 6 characters max
      public byte INPUT_CHANNEL_COUNT;// 6 characters max
      public uint ID;// 10 characters max
      public string Label;// 255 maximum length
    }
    /// <summary>
    /// Starts true and is switched off only for the duration of SetPayloadData. Both the success
    /// path and the failure path switch it back on.
    /// </summary>
    private bool _SendNotification = true;// Send notifications from OnPropertyChanged only if true
  }
}
