/*
 * Holds one audio presence reading and converts it to and from a C1Packet payload: an ID, a
 * presence level from 0 to 2, an opaque FutureData blob with its declared length, and a location
 * path. Property setters clamp the input, check it with the IsValid helpers and raise
 * PropertyChanged, and defaults, copies and decoded payloads are mostly written through those
 * setters. GetPayloadData and SetPayloadData share one byte order: ID, presence byte, nested
 * BinaryBlob of FutureData, FutureDataLength, then a nested LocationID payload. SetLocationNodes
 * builds the location path, and GetLocalObject, SetLocalObject, GetValue and SetValue match
 * requests against it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace RenneMex
{
  public class CAudioPresence : IRRoomRObj, INotifyPropertyChanged
  {
    // ******************
    // Values
    // ******************
    #region Values

    // This represents the data in the stream; all data has a type associated with it
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SAudioPresence
    {
      public uint ID;
      public byte PresenceValue;
      /// <summary>
      /// FutureData holds bytes carried unchanged in a nested BinaryBlob payload, while
      /// FutureDataLength is stored beside it and written to the stream as its own field.
      /// </summary>
      public byte[] FutureData;
      public uint FutureDataLength;
    }
    /// <summary>
    /// Backing store for the four stream values; the public properties read and write its fields,
    /// and Equals and IsValid read it directly.
    /// </summary>
    SAudioPresence _AudioPresence;
    /// <summary>
    /// Initialised at declaration because field initialisers run before the constructor body, and
    /// SetDefaultValues calls LocationID.SetDefaultValues on it.
    /// </summary>
    CLocationID _LocationID = new CLocationID();
    #endregion


    // ******************
    // Constructor
    // ******************
    #region Constructor

    public CAudioPresence()
    {
      // Init the data structure otherwise the constructor values will be garbage
      _AudioPresence.FutureDataLength = 0;
      // An empty array rather than null, since SetValues reads FutureData.Length of its source and
      // GetPayloadData hands the array on without a null check.
      _AudioPresence.FutureData = new byte[_AudioPresence.FutureDataLength];


      // Use the default constructor to set default values
      SetDefaultValues();
    }

    ~CAudioPresence()
    {
    }

    /// <summary>
    /// Runs the default constructor first so every field is initialised, then copies ID,
    /// PresenceValue, FutureData, FutureDataLength and a new CLocationID built from the source's.
    /// </summary>
    public CAudioPresence(CAudioPresence audiopresence)
      : this()
    {
      SetValues(audiopresence);
    }

    #endregion


    // ******************
    // Properties
    // ******************
    #region Properties

    public uint ID
    {
      get { return _AudioPresence.ID; }
      // For a uint neither clamp can change the value and IsValidID accepts every value, so any ID
      // is stored and announced.
      set
      {
        uint id = value;
        if (id > uint.MaxValue) { id = uint.MaxValue; }
        if (id < 0) { id = 0; }
        
        if (IsValidID(id))
        {
          _AudioPresence.ID = id;
          OnPropertyChanged("ID");
        }
      }
    }

    public byte PresenceValue
    {
      get { return _AudioPresence.PresenceValue; }
      set
      {
        byte presencevalue = value;
        // Values above 2 are clamped to 2 (a 5 becomes 2), so the validator then accepts every
        // input; the meanings of 0, 1 and 2 are in PresenceValue_Description.
        if (presencevalue > 2) { presencevalue = 2; }
        if (presencevalue < 0) { presencevalue = 0; }
        
        if (IsValidPresenceValue(presencevalue))
        {
          _AudioPresence.PresenceValue = presencevalue;
          OnPropertyChanged("PresenceValue");
        }
      }
    }

    public byte[] FutureData
    {
      get { return _AudioPresence.FutureData; }
      set
      {
        byte[] futuredata = value;
        
        // The array is rejected, silently keeping the old one, if it is longer than the current
        // FutureDataLength or than 20971520 bytes, so FutureDataLength must be raised first to
        // store a larger blob; a null array throws at the Length check.
        if (IsValidFutureData(futuredata))
        {
          _AudioPresence.FutureData = futuredata;
          OnPropertyChanged("FutureData");
        }
      }
    }

    public uint FutureDataLength
    {
      get { return _AudioPresence.FutureDataLength; }
      set
      {
        uint futuredatalength = value;
        // Lengths above 20971520 are clamped to that limit (30000000 becomes 20971520), so the
        // validator accepts every input. Lowering the length does not trim an already stored
        // FutureData array.
        if (futuredatalength > 20971520) { futuredatalength = 20971520; }
        if (futuredatalength < 0) { futuredatalength = 0; }
        
        if (IsValidFutureDataLength(futuredatalength))
        {
          _AudioPresence.FutureDataLength = futuredatalength;
          OnPropertyChanged("FutureDataLength");
        }
      }
    }

    // Location ID
    public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }
    #endregion


    // ******************
    // Static Properties
    // ******************
    #region Static Properties

    public static uint ID_Max { get { return uint.MaxValue; } }

    public static uint ID_Min { get { return 0; } }

    public static uint ID_Default { get { return 0; } }

    public static uint ID_Increment { get { return 1;} }

    public static byte ID_Precision { get { return 1; } }

    public static bool ID_ReadOnly { get { return false; } }

    public static uint ID_ArrayCount { get { return 0; } }

    public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }

    /// <summary>
    /// The PropertyID values (154 here, then 193, 203 and 204 below) are the keys that GetValue and
    /// SetValue switch on, so a change here must be matched there.
    /// </summary>
    public static uint ID_PropertyID { get { return 154;} }



    public static byte PresenceValue_Max { get { return 2; } }

    public static byte PresenceValue_Min { get { return 0; } }

    public static byte PresenceValue_Default { get { return 0; } }

    public static byte PresenceValue_Increment { get { return 1;} }

    public static byte PresenceValue_Precision { get { return 1; } }

    public static bool PresenceValue_ReadOnly { get { return false; } }

    public static uint PresenceValue_ArrayCount { get { return 0; } }

    public static string PresenceValue_Description { get { return "PresenceValue will hold the value of presence. 0 = no audio present; 1 = audio present; 2 = audio is clipping."; } }

    public static uint PresenceValue_PropertyID { get { return 193;} }



    /// <summary>
    /// Same bound that the FutureData and FutureDataLength setters and validators use.
    /// </summary>
    public static uint FutureData_Max { get { return 20971520; } }

    public static uint FutureData_Min { get { return 0; } }

    public static uint FutureData_Default { get { return 0; } }

    public static uint FutureData_Increment { get { return 1;} }

    public static byte FutureData_Precision { get { return 1; } }

    public static bool FutureData_ReadOnly { get { return false; } }

    public static uint FutureData_ArrayCount { get { return 0; } }

    public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }

    public static uint FutureData_PropertyID { get { return 203;} }



    public static uint FutureDataLength_Max { get { return 20971520; } }

    public static uint FutureDataLength_Min { get { return 0; } }

    public static uint FutureDataLength_Default { get { return 0; } }

    public static uint FutureDataLength_Increment { get { return 1;} }

    public static byte FutureDataLength_Precision { get { return 1; } }

    public static bool FutureDataLength_ReadOnly { get { return false; } }

    public static uint FutureDataLength_ArrayCount { get { return 0; } }

    public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }

    public static uint FutureDataLength_PropertyID { get { return 204;} }


    #endregion


    // ******************
    // Methods
    // ******************
    #region Methods
    public virtual void SetDefaultValues()
    {
      // Each value goes through its setter, so PropertyChanged fires for each one when a handler
      // is attached. FutureData is set before FutureDataLength; an empty array passes
      // IsValidFutureData whatever the current length is.
      ID = 0;
      PresenceValue = 0;
      FutureData = new byte[0];
      FutureDataLength = 0;
      LocationID.SetDefaultValues();
    }

    public void SetValues(CAudioPresence audiopresence)
    {
      ID = audiopresence.ID;
      PresenceValue = audiopresence.PresenceValue;
      // Writes the field directly, which skips IsValidFutureData (it would reject a copy longer
      // than this object's current FutureDataLength) and raises no FutureData event; the fresh
      // array keeps the two objects from sharing bytes.
      this._AudioPresence.FutureData = new byte[audiopresence.FutureData.Length];
      audiopresence.FutureData.CopyTo(this.FutureData, 0);
      FutureDataLength = audiopresence.FutureDataLength;

      // Replaces this object's location with a copy of the source's, so after SetLocalObject the
      // object carries the source's path.
      LocationID = new CLocationID(audiopresence.LocationID);
    }

    public override bool Equals(Object other)
    {
      // Compares ID, PresenceValue, FutureDataLength and LocationID; the FutureData bytes
      // themselves are not compared.
      return
        other is CAudioPresence &&
        _AudioPresence.ID == ((CAudioPresence)other)._AudioPresence.ID &&
        _AudioPresence.PresenceValue == ((CAudioPresence)other)._AudioPresence.PresenceValue &&
        _AudioPresence.FutureDataLength == ((CAudioPresence)other)._AudioPresence.FutureDataLength &&
        _LocationID.Equals(((CAudioPresence)other)._LocationID);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      // The checks are joined with OR and IsValidID is true for every uint, so the remaining
      // checks are not evaluated and the result is true.
      return
        IsValidID(_AudioPresence.ID) ||
        IsValidPresenceValue(_AudioPresence.PresenceValue) ||
        IsValidFutureData(_AudioPresence.FutureData) ||
        IsValidFutureDataLength(_AudioPresence.FutureDataLength);
    }

    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool successfulConversion = true;

      // Create the payload
      C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.AudioPresence, 7);

      try
      {

        // Create internal payload
        C1Packet.SPayload payloadFutureData;
        // Wraps FutureData in its own BinaryBlob payload so the reader can find its end from the
        // nested header; CalculatePayloadLength fills in that header's length.
        C1Packet.InitPayload(out payloadFutureData, (ushort)Constants.EDataType.BinaryBlob, 1);
        payloadFutureData.Payload = _AudioPresence.FutureData;
        C1Packet.CalculatePayloadLength(ref payloadFutureData);

        C1Packet.SPayload payloadLocationID;
        _LocationID.GetPayloadData(out payloadLocationID);

        // Copy data from objects to internal payload array
        uint index = 0;
        // Buffer size is the sum of the field sizes in write order: 4 (ID) + 1 (PresenceValue) +
        // nested FutureData payload + 4 (FutureDataLength) + nested LocationID payload. With
        // nested payload lengths L1 and L2 that is 9 + L1 + L2 bytes.
        uint payloadLength = sizeof(uint) + sizeof(byte) + payloadFutureData.Header.PayloadLength + sizeof(uint) + payloadLocationID.Header.PayloadLength;
        payload.Payload = new byte[payloadLength];
        // BitConverter writes in the machine's byte order, and SetPayloadData reads it back the
        // same way.
        BitConverter.GetBytes(_AudioPresence.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
        payload.Payload[index++] = _AudioPresence.PresenceValue;
        // The index advances by the nested header's PayloadLength, so this layout relies on that
        // length covering every byte PayloadToByteArray returns for the nested payload.
        C1Packet.PayloadToByteArray(payloadFutureData).CopyTo(payload.Payload, index); index += payloadFutureData.Header.PayloadLength;
        BitConverter.GetBytes(_AudioPresence.FutureDataLength).CopyTo(payload.Payload, index); index += sizeof(uint);
        C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, index); index += payloadLocationID.Header.PayloadLength;

        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch { successfulConversion = false; }

      // Any exception while building makes this return false, with payload possibly only partly
      // filled.
      return successfulConversion;
    }

    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool successfulConversion = true;

      // Only a payload tagged AudioPresence is decoded; any other type returns false without
      // touching the object.
      if (payload.Header.PayloadType == (ushort)Constants.EDataType.AudioPresence)
      {
        try
        {
          // With notifications off, each setter below stays silent and one AudioPresence event is
          // raised at the end instead.
          if (!sendNotifications) { _SendNotification = false; }

          uint index = 0;
          // When isCopy is set the stored ID is kept and its four bytes are skipped, so a copied
          // reading keeps its own identity; LocationID is kept the same way further down.
          if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
          index += sizeof(uint);
          // Offsets: ID at 0 to 3, PresenceValue at 4, and the nested FutureData payload starts at
          // 5; ByteArrayToPayload moves index past each nested payload.
          PresenceValue = payload.Payload[index++];
          C1Packet.SPayload payloadFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          // The length is raised to the blob's size first so the FutureData setter, which rejects
          // arrays longer than FutureDataLength, accepts it; the value read from the stream then
          // replaces it.
          FutureDataLength = (uint)payloadFutureData.Payload.Length;
          FutureData = payloadFutureData.Payload;
          FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index); index += sizeof(uint);
          C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          if (!isCopy) { LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications); }

          if (!sendNotifications)
          {
            // The flag is turned back on before the single summary event, which OnPropertyChanged
            // would otherwise suppress.
            _SendNotification = true;
            OnPropertyChanged("AudioPresence");
          }
        }
        catch { _SendNotification = true; successfulConversion = false; }
      }
      else { successfulConversion = false; }

      // On an exception the flag is restored and false returned, though fields decoded before the
      // failure keep their new values.
      return successfulConversion;
    }

    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
    {
      // Builds a path from the given parent nodes plus one node for this object; with addNode
      // false nothing changes. Two parent nodes give a three-node path whose last node holds this
      // ID and the AudioPresence type.
      if (addNode)
      {
        CIDNode node = new CIDNode();
        node.ObjectID = ID;
        node.Type = (ushort)Constants.EDataType.AudioPresence;

        // Copies into a new array, so the caller's nodes array is left unchanged.
        CIDNode[] temp = new CIDNode[nodes.Length + 1];
        for (int i = 0; i < nodes.Length; i++) { temp[i] = nodes[i]; }

        temp[temp.Length - 1] = node;

        LocationID.VersionNumber = 1;
        LocationID.Count = (byte)temp.Length;
        LocationID.IDNode = temp;
        C1Packet.SPayload payloadTemp;
        // Serialises the new location once to learn its size and stores that as TotalSize.
        LocationID.GetPayloadData(out payloadTemp);
        LocationID.TotalSize = (uint)payloadTemp.Header.PayloadLength;
      }
    }

    // Gets the object based on location address
    public virtual object GetLocalObject(CLocationID locationid)
    {
      object returnObject = null;

      CLocationID currentlocationid = LocationID;

      // This object's path must be a prefix of the requested one: every node up to its own Count
      // must be equal by CIDNode.Equals.
      if (currentlocationid.Count <= locationid.Count)
      {
        bool isMatch = true;
        for (ushort i = 0; i < currentlocationid.Count; i++)
        {
          if (!currentlocationid.IDNode[i].Equals(locationid.IDNode[i]))
          {
            isMatch = false;
            break;
          }
        }

        if (isMatch)
        {
          // An exact match returns this object; a longer path, such as own Count 2 and requested
          // Count 3, goes to GetLocalObjectFromChild, which returns null in this class.
          if (locationid.Count > currentlocationid.Count) { returnObject = GetLocalObjectFromChild(locationid); }
          else { returnObject = this; }
        }
      }

      return returnObject;
    }

    // Sets the object based on location address
    public virtual bool SetLocalObject(CLocationID locationid, object obj)
    {
      bool returnValue = false;

      CLocationID currentlocationid = LocationID;

      if (currentlocationid.Count <= locationid.Count)
      {
        bool isMatch = true;
        for (ushort i = 0; i < currentlocationid.Count; i++)
        {
          if (!currentlocationid.IDNode[i].Equals(locationid.IDNode[i]))
          {
            isMatch = false;
            break;
          }
        }

        if (isMatch)
        {
          if (locationid.Count > currentlocationid.Count) { returnValue = SetLocalObjectToChild(locationid, obj); }
          else
          {
            // At an exact match only another CAudioPresence is accepted, and its values, location
            // included, are copied through SetValues; any other object returns false.
            if (obj is CAudioPresence)
            {
              SetValues((CAudioPresence)obj);
              returnValue = true;
            }
          }
        }
      }

      return returnValue;
    }

    // Returns the value for the specified property using the locationid to search
    public virtual object GetValue(CLocationID locationid, uint propertyid)
    {
      object value = null;

      object obj = GetLocalObject(locationid);

      // The location match only gates the read; the value comes from this instance's property, and
      // an unknown propertyid gives null.
      if (obj != null && obj is CAudioPresence)
      {
        switch (propertyid)
        {
          case 154: { value = ID; break; }
          case 193: { value = PresenceValue; break; }
          case 203: { value = FutureData; break; }
          case 204: { value = FutureDataLength; break; }
        }
      }

      return value;
    }

    // Sets the value for the specified property using the locationid to search
    public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
    {
      bool returnValue = false;
      
      object obj = GetLocalObject(locationid);

      if (obj != null && obj is CAudioPresence)
      {
        switch (propertyid)
        {
          // Convert throws for a value that cannot be converted or is out of range for uint or
          // byte, and the byte[] cast throws for other types; nothing is caught here.
          case 154: { ID = Convert.ToUInt32(value); break; }
          case 193: { PresenceValue = Convert.ToByte(value); break; }
          case 203: { FutureData = (byte[])value; break; }
          case 204: { FutureDataLength = Convert.ToUInt32(value); break; }
        }

        // True once the location matches, even when propertyid is unknown or a setter rejected the
        // value.
        returnValue = true;
      }

      return returnValue;
    }
    #endregion


    // ******************
    // Limits
    // ******************
    #region Limits

    protected bool IsValidID(uint id)
    {
      bool isValid = true;
      // For a uint neither comparison can be true and every value is divisible by 1, so this
      // returns true for any id.
      if (id < 0 || id > uint.MaxValue) { isValid = false; }
      else if (id % 1 != 0 && id != uint.MaxValue) { isValid = false; }

      return isValid;
    }

    protected bool IsValidPresenceValue(byte presencevalue)
    {
      bool isValid = true;
      // Accepts 0, 1 and 2 only.
      if (presencevalue < 0 || presencevalue > 2) { isValid = false; }
      else if (presencevalue % 1 != 0 && presencevalue != 2) { isValid = false; }

      return isValid;
    }

    protected bool IsValidFutureData(byte[] futuredata)
    {
      bool isValid = true;
      // Measured against the length currently stored, so that length must already be at least the
      // array's size.
      if (futuredata.Length > _AudioPresence.FutureDataLength || futuredata.Length > 20971520) { isValid = false; }

      return isValid;
    }

    protected bool IsValidFutureDataLength(uint futuredatalength)
    {
      bool isValid = true;
      // Accepts 0 through 20971520.
      if (futuredatalength < 0 || futuredatalength > 20971520) { isValid = false; }
      else if (futuredatalength % 1 != 0 && futuredatalength != 20971520) { isValid = false; }

      return isValid;
    }

    //Location ID
    public bool LocationIDEquals(CLocationID other)
    {
      return _LocationID.Equals(other);
    }

    /// <summary>
    /// GetLocalObject calls this when the requested path extends past this object's own; in this
    /// class it finds nothing.
    /// </summary>
    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
    {
      object returnObject = null;

      return returnObject;
    }

    /// <summary>
    /// SetLocalObject calls this for longer paths; in this class it stores nothing and returns
    /// false.
    /// </summary>
    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
    {
      bool returnValue = false;

      return returnValue;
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
      // Events are raised only when a handler is attached and SetPayloadData has not switched
      // _SendNotification off.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    #endregion
  }
}
