using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
  /// <summary>
  /// Describes a particular TIMP-014 PLink reference
  /// </summary>
  public class CTIMP014PLinkReference : INotifyPropertyChanged
  {
    /// <summary>
    /// Unique identifier of the object
    /// </summary>
    public uint ID
    {
      get
      {
        return (_TIMP014PLinkReference.ID);
      }
      set
      {
        // Out-of-range values are clamped, not rejected: 0xFFFFFFFF is stored as ID_Max
        // (0xFFFFFF00), so the range check below always passes for clamped input.
        uint proposalID = Math.Min(value, ID_Max);
        proposalID = Math.Max(proposalID, ID_Min);

        if(IsValidID(proposalID) == true)
        {
          _TIMP014PLinkReference.ID = proposalID;
          OnPropertyChanged("ID");
        }
      }
    }

    ///<summary>
    /// Address Label - Max 255 Characters
    /// </summary>
    public string Label
    {
      get
      {
        return (_TIMP014PLinkReference.Label);
      }
      set
      {
        string proposalLabel = value;

        // A null label or one over Label_Max characters is silently ignored. The previous label
        // stays and no notification is raised.
        if(IsValidLabel(proposalLabel) == true)
        {
          _TIMP014PLinkReference.Label = proposalLabel;
          OnPropertyChanged("Label");
        }
      }
    }

    /// <summary>
    /// Requisite definitions
    /// </summary>
    public static uint ID_Max
    {
      get
      {
        // IDs 0xFFFFFF01 through 0xFFFFFFFF can never be stored, because the ID setter clamps them
        // down to this value.
        return (0xFFFFFF00);
      }
    }
    public static uint ID_Min
    {
      get
      {
        return (0x00000000);
      }
    }
    public static uint ID_Default
    {
      get
      {
        return (0x00000000);
      }
    }
    public static uint ID_Increment
    {
      get
      {
        return (0x00000001);
      }
    }
    public static byte ID_Precision
    {
      get
      {
        return (1);
      }
    }
    public static bool ID_ReadOnly
    {
      get
      {
        return (false);
      }
    }
    public static uint ID_ArrayCount
    {
      get
      {
        return (0x00000000);
      }
    }
    public static string ID_Description
    {
      get
      {
        return ("");
      }
    }
    public static uint ID_ParameterNumber
    {
      get
      {
        return (0x00000000);
      }
    }
    public static uint ID_MaxParameterSize
    {
      get
      {
        return (0x00000000);
      }
    }
    public static uint ID_PropertyID
    {
      get
      {
        return (0x0000062E);
      }
    }
    public static uint Label_Max
    {
      get
      {
        // Counted in string characters (Length), not in encoded bytes.
        return (0x000000FF);
      }
    }
    public static uint Label_Min
    {
      get
      {
        return (0x00000000);
      }
    }
    public static uint Label_Default
    {
      get
      {
        return (0x00000000);
      }
    }
    public static uint Label_Increment
    {
      get
      {
        return (0x00000001);
      }
    }
    public static byte Label_Precision
    {
      get
      {
        return (1);
      }
    }
    public static bool Label_ReadOnly
    {
      get
      {
        return (false);
      }
    }
    public static uint Label_ArrayCount
    {
      get
      {
        return (0x00000000);
      }
    }
    public static string Label_Description
    {
      get
      {
        return ("");
      }
    }
    public static uint Label_ParameterNumber
    {
      get
      {
        return (0x00000000);
      }
    }
    public static uint Label_MaxParameterSize
    {
      get
      {
        return (0x00000000);
      }
    }
    public static uint Label_PropertyID
    {
      get
      {
        return (0x00010002);
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public CTIMP014PLinkReference()
    {
      // Keeps Label non-null even if an override of SetDefaultValues does not assign it.
      _TIMP014PLinkReference.Label = String.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Sets this equal to cur
    /// </summary>
    public CTIMP014PLinkReference(CTIMP014PLinkReference timp014plinkreference)
      : this()
    {
      // The defaults from this() run first. The copy then goes through the setters, so the source
      // values are clamped and validated again.
      SetValues(timp014plinkreference);
    }

    /// <summary>
    /// De-structor
    /// </summary>
    ~CTIMP014PLinkReference() { }

    /// <summary>
    /// Sets the default values
    /// </summary>
    public virtual void SetDefaultValues()
    {
      ID = ID_Default;
      Label = "";
    }

    /// <summary>
    /// Functionality to set current object to new timp014plinkreference object
    /// </summary>
    public void SetValues(CTIMP014PLinkReference timp014plinkreference)
    {
      ID = timp014plinkreference.ID;
      Label = timp014plinkreference.Label;
    }

    /// <summary>
    /// Functionality to compare two CTIMP014PLinkReference objects for equality
    /// </summary>
    public override bool Equals(object other)
    {
      // Compares the stored fields directly. String == is an ordinal value comparison.
      return ((other as CTIMP014PLinkReference != null) &&
        (this._TIMP014PLinkReference.ID == ((CTIMP014PLinkReference)other)._TIMP014PLinkReference.ID) &&
        (this._TIMP014PLinkReference.Label == ((CTIMP014PLinkReference)other)._TIMP014PLinkReference.Label));
    }

    /// <summary>
    /// Functionality to get GetHashCode
    /// </summary>
    public override int GetHashCode()
    {
      return (_TIMP014PLinkReference.ID.GetHashCode() ^
        (_TIMP014PLinkReference.Label == null ? 0 : _TIMP014PLinkReference.Label.GetHashCode()));
    }

    /// <summary>
    /// Checks if current set produces a valid timp014plinkreference
    /// </summary>
    public virtual bool IsValid()
    {
      return( IsValidID(_TIMP014PLinkReference.ID) ||
              IsValidLabel(_TIMP014PLinkReference.Label));
    }

    /// <summary>
    /// Builds payload data from this packet
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool payloadDataObtained = true;

      C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014PLinkReference, 2);

      try
      {
        // Get label payload
        C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP014PLinkReference.Label);

        // Go ahead and allocate SPayload data
        UInt32 i = 0;
        // Layout is the 4-byte ID followed by the serialized label payload. The label's
        // PayloadLength must match what PayloadToByteArray returns, or CopyTo throws and the
        // method returns false.
        UInt32 payloadLength = 4 + labelPayload.Header.PayloadLength;
     
        payload.Payload = new byte[payloadLength];

        // Convert and store into temporary string buffer
        BitConverter.GetBytes(_TIMP014PLinkReference.ID).CopyTo(payload.Payload, i);
        // BitConverter writes the ID in machine byte order, which is little-endian on x86.
        i += 4;
        C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, i);
        i += labelPayload.Header.PayloadLength;

        // Determine actual length
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // Any exception ends up here. The payload may already hold a partly filled buffer.
        payloadDataObtained = false;
      }

      // Return value
      return(payloadDataObtained);
    }

    /// <summary>
    /// Set packet data from the payload
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool payloadDataSet = true;

      // Payloads of any other type are rejected without touching ID or Label.
      if(payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014PLinkReference)
      {
        try
        {
          // See if we want to delay sending notifications until the end
          if (sendNotifications == false)
            _SendNotification = false;

          UInt32 byteIndex = 0;
          // With isCopy the current ID is kept, but its 4 bytes are still skipped so the label
          // offset stays at 4.
          if (isCopy == false)
            ID = BitConverter.ToUInt32(payload.Payload, (int)byteIndex);
          byteIndex += 4;

          // Advances byteIndex past the nested label payload.
          C1Packet.SPayload receivedLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteIndex);
          // The bytes are decoded as UTF-8. A result over 255 characters is dropped by the setter
          // without an exception, and the method still returns true.
          Label = System.Text.Encoding.UTF8.GetString(receivedLabelPayload.Payload);

          // if we delayed notifiaction, send it now for all itmes
          if (sendNotifications == false)
          {
            _SendNotification = true;
            // Listeners receive this one name instead of "ID" and "Label" when notifications were
            // delayed.
            OnPropertyChanged("TIMP014PLinkReference");  // sends a single notification
          }
        }
        catch
        {
          _SendNotification = true;
          payloadDataSet = false;
        }
      }
      else
      {
        payloadDataSet = false;
      }

     return(payloadDataSet);
    }

    /// <summary>
    /// Get EPA Configuration String 
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Target's RFU + Block Number + Sub Block Number + Context ID + Sub Context ID
      string configBeginning = String.Format("{0},{1},", ((ushort)23), ID);

      // This overload is empty here, so configString stays unchanged unless a derived class fills
      // it. The beginning reads "<command>,<ID>," with a trailing comma.
      GetEPAConfigString(configBeginning, ref configString);
    }
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Get EPA Configuration String for group configurations
    /// It is assumed the caller of this function knows the appropriate Target, Block Number, Sub Block Number, Context ID and Sub Context ID
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Target's RFU + Block Number + Sub Block Number + Context ID + Sub Context ID
      configString = String.Format("{0},{1}", ((ushort)23), ID);
    }

    /// <summary>
    /// Get EPA Macro String 
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // For example, prefix "P", sub block 3 and parameter 7 give "P,3,7,".
      macrostring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
    }

    /// <summary>
    /// Get the total payload length.  This is generally called when a receiving user
    /// needs to know how big to set a buffer for the subscription data that will be
    /// sent.  This allows a receiver to be resizing the buffer durring run-time.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // ID_MaxParameterSize returns 0, so this always reports "0".
      UInt32 length = ID_MaxParameterSize;
      payloadLength = String.Format("{0}", length);
    }

    /// <summary>
    /// Gets a command payload that could be sent to EPA for this condition
    ///   Prefix   : Target's RFU + Block Number + Sub Block Number + Context ID + Sub Context ID
    ///   Postfix  : The Args
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    /// <summary>
    /// Given any command payload, this unpacks it and sets the local values
    /// IT IS ASSDUMED THAT THE TARGET, BLOCK NUMBERS, ETC ARE ALREADY SET AND WANT TO BE RETAINED
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
    }

    /// <summary>
    /// Functionality to check validity of settings in the calling object
    /// </summary>
    protected bool IsValidID(uint id)
    {
      // With ID_Increment equal to 1, the succession check never fails. Only the range decides.
      bool validValue = true;

      // Check value
      if(id < ID_Min || id > ID_Max)
        validValue = false;
      else if (id % ID_Increment != 0 && id != ID_Max)  // verify succession
        validValue = false;

      // Return value
      return(validValue);
    }

    /// <summary>
    /// Functionality to check validity of settings in the calling object
    /// </summary>
    protected bool IsValidLabel(string label)
    {
      // An empty string is valid because Label_Min is 0.
      bool validValue = true;

      // Check value
      if(label == null ||
        label.Length < Label_Min || label.Length > Label_Max)
        validValue = false;

      // Return value
      return(validValue);
    }

    /// <summary>
    /// The event handler for when one of the member variables is changed
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// To call when a member variable is changed
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      // Stays silent while SetPayloadData has notifications suppressed.
      if ((PropertyChanged != null) && (_SendNotification == true))
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// Definition of all the packet member variables
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP014PLinkReference
    {
      /// <summary>
      /// The payload is packed field by field in GetPayloadData, so the struct layout attributes do
      /// not shape the packet bytes.
      /// </summary>
      public UInt32 ID;
      public string Label;
    };
    private STIMP014PLinkReference _TIMP014PLinkReference;

    // Member variables
    private bool _SendNotification = true;
  }
}
