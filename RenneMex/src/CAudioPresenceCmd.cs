/*
 * Carries a success flag, an Enable value clamped to 0–2, a message of at most 256 characters and
 * a list of CAudioPresence readings, and turns them into a C1Packet packet and back. GetPacketData
 * writes the success byte, the Enable byte, a nested string payload, a 4-byte count and then each
 * reading's own payload; SetPacketData reads them in that order. The count in _AudioPresenceCount
 * is what goes on the wire, so the AudioPresence setter and SetPacketData keep it equal to the
 * array length. Scalar setters validate and raise PropertyChanged as CAudioPresence's do.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
  public class CAudioPresenceCmd : IRCommand, INotifyPropertyChanged
  {
    // ******************
    // Values
    // ******************
    #region Values

    // This represents the data in the stream; all data has a type associated with it
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SAudioPresenceCmd
    {
      public bool SuccessStatus;
      public byte Enable;
      public string Message;
    }
    SAudioPresenceCmd _AudioPresenceCmd;
    /// <summary>
    /// The readings array and its count are written separately to the stream, so code that replaces
    /// one must update the other.
    /// </summary>
    private  CAudioPresence[] _AudioPresence;
    private  uint _AudioPresenceCount;
    #endregion


    // ******************
    // Constructor
    // ******************
    #region Constructor

    public CAudioPresenceCmd()
    {
      // Init the data structure otherwise the constructor values will be garbage
      _AudioPresenceCmd.Message = String.Empty;
      _AudioPresenceCount = 0;
      _AudioPresence = new CAudioPresence[_AudioPresenceCount];


      // Use the default constructor to set default values
      SetDefaultValues();
    }

    ~CAudioPresenceCmd()
    {
    }

    public CAudioPresenceCmd(CAudioPresenceCmd audiopresencecmd)
      : this()
    {
      SetValues(audiopresencecmd);
    }

    #endregion


    // ******************
    // Properties
    // ******************
    #region Properties

    public bool SuccessStatus
    {
      get { return _AudioPresenceCmd.SuccessStatus; }
      set
      {
        bool successstatus = value;
        if (IsValidSuccessStatus(successstatus))
        {
          _AudioPresenceCmd.SuccessStatus = successstatus;
          OnPropertyChanged("SuccessStatus");
        }
      }
    }

    public byte Enable
    {
      get { return _AudioPresenceCmd.Enable; }
      set
      {
        byte enable = value;
        // Values above 2 are clamped to 2, so IsValidEnable accepts every input.
        if (enable > 2) { enable = 2; }
        if (enable < 0) { enable = 0; }

        if (IsValidEnable(enable))
        {
          _AudioPresenceCmd.Enable = enable;
          OnPropertyChanged("Enable");
        }
      }
    }

    public string Message
    {
      get { return _AudioPresenceCmd.Message; }
      set
      {
        string message = value;
        // A null message or one longer than 256 characters is ignored and the previous text kept.
        if (IsValidMessage(message))
        {
          _AudioPresenceCmd.Message = message;
          OnPropertyChanged("Message");
        }
      }
    }

    public CAudioPresence[] AudioPresence
    {
      get { return _AudioPresence; }
      // Updates the count together with the array; a null array throws here, and no
      // PropertyChanged is raised.
      set { _AudioPresence = value; _AudioPresenceCount = (uint)value.Length; }
    }

    #endregion


    // ******************
    // Methods
    // ******************
    #region Methods
    public virtual void SetDefaultValues()
    {
      SuccessStatus = false;
      Enable = 0;
      Message = "";
      _AudioPresenceCount = 0;
      // The count is zero, so the array is empty and the loop below adds no readings.
      AudioPresence = new CAudioPresence[_AudioPresenceCount];
      
      for (int i = 0; i < AudioPresence.Length; i++)
      {
        AudioPresence[i] = new CAudioPresence();
        AudioPresence[i].ID = (uint)i;
      }
    }

    public void SetValues(CAudioPresenceCmd audiopresencecmd)
    {
      SuccessStatus = audiopresencecmd.SuccessStatus;
      Enable = audiopresencecmd.Enable;
      Message = audiopresencecmd.Message;
      // Each reading is copied with its copy constructor, so the two commands share no
      // CAudioPresence instances.
      AudioPresence = new CAudioPresence[audiopresencecmd.AudioPresence.Length];
      for (int i = 0; i < AudioPresence.Length; i++)
      {
        AudioPresence[i] = new CAudioPresence(audiopresencecmd.AudioPresence[i]);
      }
    }

    public override bool Equals(Object other)
    {
      // Message is compared by string value, and the readings element by element and in order
      // through AudioPresenceEquals.
      return
        other is CAudioPresenceCmd &&
        _AudioPresenceCmd.SuccessStatus == ((CAudioPresenceCmd)other)._AudioPresenceCmd.SuccessStatus &&
        _AudioPresenceCmd.Enable == ((CAudioPresenceCmd)other)._AudioPresenceCmd.Enable &&
        _AudioPresenceCmd.Message == ((CAudioPresenceCmd)other)._AudioPresenceCmd.Message &&
        AudioPresenceEquals(((CAudioPresenceCmd)other)._AudioPresence);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }


    public virtual bool IsValid()
    {
      // IsValidSuccessStatus always returns true and the checks are joined with OR, so this always
      // returns true.
      return
        IsValidSuccessStatus(_AudioPresenceCmd.SuccessStatus) ||
        IsValidEnable(_AudioPresenceCmd.Enable) ||
        IsValidMessage(_AudioPresenceCmd.Message);
    }

    public virtual C1Packet.SPacket GetPacketData()
    {
      // Create the outer packet
      C1Packet.SPacket packet;
      C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.AudioPresence, 7);

      // Create payloads
      C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_AudioPresenceCmd.Message, 0);

      uint internalSize = 0;
      C1Packet.SPayload[] payloadAudioPresence = new C1Packet.SPayload[_AudioPresence.Length];
      for (int i = 0; i < _AudioPresence.Length; i++)
      {
        _AudioPresence[i].GetPayloadData(out payloadAudioPresence[i]);
        internalSize += payloadAudioPresence[i].Header.PayloadLength;
      }

      // Copy data from objects to internal payload array
      uint index = 0;
      // Size is 1 (SuccessStatus) + 1 (Enable) + string payload + 4 (count) + the readings'
      // payloads summed above; two 30-byte readings and a 12-byte string payload give 1+1+12+4+60
      // = 78 bytes.
      uint packetLen = sizeof(byte) + sizeof(byte) + payloadMessage.Header.PayloadLength;
      packetLen += sizeof(uint) + internalSize;
      packet.Payload.Payload = new byte[packetLen];
      // BitConverter gives one byte for a bool, matching the sizeof(byte) step.
      BitConverter.GetBytes(_AudioPresenceCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index);
      index += sizeof(byte);
      packet.Payload.Payload[index++] = _AudioPresenceCmd.Enable;
      C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, index);
      index += payloadMessage.Header.PayloadLength;
      // The reader uses this count to know how many reading payloads follow, so it must equal the
      // array length written below.
      BitConverter.GetBytes(_AudioPresenceCount).CopyTo(packet.Payload.Payload, index);
      index += sizeof(uint);
      for (int i = 0; i < payloadAudioPresence.Length; i++)
      {
        C1Packet.PayloadToByteArray(payloadAudioPresence[i]).CopyTo(packet.Payload.Payload, index);
        index += payloadAudioPresence[i].Header.PayloadLength;
      }

      C1Packet.CalculatePacketLength(ref packet);

      return packet;
    }

    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
      bool successfulConversion = true;

      if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.AudioPresence)
      {
        try
        {
          uint index = 0;
          SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index); index += sizeof(byte);
          Enable = packet.Payload.Payload[index++];
          C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
          // Decoded as UTF-8; text over 256 characters is dropped by the Message setter without an
          // error.
          Message = Encoding.UTF8.GetString(payload.Payload);
          uint audioPresenceCount = BitConverter.ToUInt32(packet.Payload.Payload, (int)index); index += sizeof(uint);
          // Each reading needs at least one byte, so a count larger than the remaining bytes
          // (1000000 with 40 bytes left) returns false before any array is allocated; the three
          // values already read stay set.
          if (audioPresenceCount > (uint)packet.Payload.Payload.Length - index) { return false; }
          _AudioPresenceCount = audioPresenceCount;
          // The old readings are replaced even if decoding later fails.
          _AudioPresence = new CAudioPresence[_AudioPresenceCount];
          for (uint i = 0; i < _AudioPresenceCount; i++)
          {
            payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
            
            AudioPresence[i] = new CAudioPresence();
            // A reading that fails to decode marks the whole packet as failed, but the loop goes
            // on and the reading stays in the array with whatever was decoded.
            if (!AudioPresence[i].SetPayloadData(payload))
            {
              successfulConversion = false;
            }
          }
        }
        catch { successfulConversion = false; }
      }
      else { successfulConversion = false; }

      return successfulConversion;
    }
    #endregion


    // ******************
    // Limits
    // ******************
    #region Limits

    protected bool IsValidSuccessStatus(bool successstatus)
    {
      bool isValid = true;

      return isValid;
    }

    protected bool IsValidEnable(byte enable)
    {
      bool isValid = true;
      // Accepts 0, 1 and 2 only.
      if (enable < 0 || enable > 2) { isValid = false; }
      else if (enable % 1 != 0 && enable != 2) { isValid = false; }

      return isValid;
    }

    protected bool IsValidMessage(string message)
    {
      bool isValid = true;
      // Rejects null and anything over 256 characters; the empty string passes.
      if (message == null || message.Length < 0 || message.Length > 256) { isValid = false; }

      return isValid;
    }

    private void SetAudioPresenceArray()
    {
      // Rebuilds the array as _AudioPresenceCount default readings, leaving each ID at 0.
      _AudioPresence = new CAudioPresence[_AudioPresenceCount];
      for (uint i = 0; i < _AudioPresenceCount; i++)
      {
        _AudioPresence[i] = new CAudioPresence();
      }
    }

    public bool AudioPresenceEquals(CAudioPresence[] other)
    {
      bool isEqual = true;

      // Arrays of different length are unequal at once, two empty arrays are equal, and a null
      // other throws here.
      if (_AudioPresence.Length != other.Length) { return false; }

      for (int i = 0; i < other.Length; i++)
      {
        isEqual = _AudioPresence[i].Equals(other[i]);
        if (!isEqual) { break; }
      }

      return isEqual;
    }
    #endregion


    // ******************
    // Notifications
    // ******************
    #region Notifications

    // Property Changed
    public virtual event PropertyChangedEventHandler PropertyChanged;

    // Property Notifications
    private bool _SendNotification = true;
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
