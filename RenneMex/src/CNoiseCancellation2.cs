using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace RenneMex
{
    /// <summary>
    /// One noise-reduction setting sent as payload type 129. It is found by a location path whose
    /// last node carries its ID, and its members are reached by property ID through GetValue and
    /// SetValue.
    /// </summary>
    public class CNoiseCancellation2 : IRRoomRObj, INotifyPropertyChanged
    {
        #region Members
        /// <summary>
        /// Sequential with Pack=1. The field order follows the order GetPayloadData writes.
        /// FutureData is an array reference, so the struct holds no inline bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SNoiseCancellation2
        {
            public uint ID;
            public byte Enable;
            public byte[] FutureData;
            public uint FutureDataLength;
            public byte NoiseCancellationLevel;
        };

        private SNoiseCancellation2 _NoiseCancellation2;
        private CLocationID _LocationID = new CLocationID();
        private bool _SendNotification = true;
        #endregion

        #region Constructors
        public CNoiseCancellation2()
        {
            // FutureDataLength is zeroed before the empty array is made, so FutureData is not null
            // when SetDefaultValues and the FutureData length check run.
            _NoiseCancellation2.FutureDataLength = 0;
            _NoiseCancellation2.FutureData = new byte[_NoiseCancellation2.FutureDataLength];
            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, so every field has a default before the source's
        /// values are copied over it.
        /// </summary>
        public CNoiseCancellation2(RenneMex.CNoiseCancellation2 noisecancellation2)
            : this()
        {
            SetValues(noisecancellation2);
        }

        //Destructor
        ~CNoiseCancellation2()
        {
        }
        #endregion

        #region Properties
        public uint ID
        {
            get { return _NoiseCancellation2.ID; }
            set
            {
                uint val = value;

                // Clamping to the full uint range with an increment of 1 means every value is
                // stored and raises an event.
                if (val > ID_Max)
                    val = ID_Max;
                if (val < ID_Min)
                    val = ID_Min;
                if (IsValidID(val))
                {
                    _NoiseCancellation2.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        public byte Enable
        {
            get { return _NoiseCancellation2.Enable; }
            set
            {
                byte val = value;

                // Values above 2 are lowered to 2, so every byte is stored. The event is raised
                // even when the value does not change.
                if (val > Enable_Max)
                    val = Enable_Max;
                if (val < Enable_Min)
                    val = Enable_Min;
                if (IsValidEnable(val))
                {
                    _NoiseCancellation2.Enable = val;
                    OnPropertyChanged("Enable");
                }
            }
        }

        public byte[] FutureData
        {
            get { return _NoiseCancellation2.FutureData; }
            // No clamping here. An array longer than the current FutureDataLength, or longer than
            // 20971520 bytes, is dropped without an error or an event, so set FutureDataLength
            // first. For example, with FutureDataLength 4 a 5-byte array is ignored. A null array
            // throws from IsValidFutureData.
            set
            {
                byte[] val = value;
                if (IsValidFutureData(val))
                {
                    _NoiseCancellation2.FutureData = val;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        public uint FutureDataLength
        {
            get { return _NoiseCancellation2.FutureDataLength; }
            set
            {
                uint val = value;

                // The value is clamped to 0..20971520, which is 20 × 1,048,576. Lowering the
                // length does not trim an existing FutureData array.
                if (val > FutureDataLength_Max)
                    val = FutureDataLength_Max;
                if (val < FutureDataLength_Min)
                    val = FutureDataLength_Min;
                if (IsValidFutureDataLength(val))
                {
                    _NoiseCancellation2.FutureDataLength = val;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public byte NoiseCancellationLevel
        {
            get { return _NoiseCancellation2.NoiseCancellationLevel; }
            set
            {
                byte val = value;

                // The range is 6..15. A 3 is raised to 6 and a 20 lowered to 15 before the check,
                // so the setter never refuses a byte. The minimum is also the default.
                if (val > NoiseCancellationLevel_Max)
                    val = NoiseCancellationLevel_Max;
                if (val < NoiseCancellationLevel_Min)
                    val = NoiseCancellationLevel_Min;
                if (IsValidNoiseCancellationLevel(val))
                {
                    _NoiseCancellation2.NoiseCancellationLevel = val;
                    OnPropertyChanged("NoiseCancellationLevel");
                }
            }
        }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Stores the given reference as it is and raises no change event.
            set { _LocationID = value; }
        }
        #endregion

        #region Properties Details
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_Max { get { return UInt32.MaxValue; } }
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_Min { get { return 0; } }
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_Default { get { return 0; } }
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_Increment { get { return 1; } }
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        ///  Property name: ID 
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }

        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Max { get { return 2; } }
        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Min { get { return 0; } }
        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Default { get { return 0; } }
        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Increment { get { return 1; } }
        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static byte Enable_Precision { get { return 1; } }
        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static bool Enable_ReadOnly { get { return false; } }
        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static uint Enable_ArrayCount { get { return 0; } }
        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static string Enable_Description { get { return "Enable will state whether or not to Enable the item."; } }
        /// <summary>
        ///  Property name: Enable 
        ///  Enable will state whether or not to Enable the item.
        /// </summary>
        public static uint Enable_PropertyID { get { return 178; } }

        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static uint FutureData_Max { get { return 20971520; } }
        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static uint FutureData_Min { get { return 0; } }
        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static uint FutureData_Default { get { return 0; } }
        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static uint FutureData_Increment { get { return 1; } }
        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static byte FutureData_Precision { get { return 1; } }
        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static bool FutureData_ReadOnly { get { return false; } }
        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static uint FutureData_ArrayCount { get { return 0; } }
        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        /// <summary>
        ///  Property name: FutureData 
        ///  FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public static uint FutureData_PropertyID { get { return 203; } }

        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static uint FutureDataLength_Max { get { return 20971520; } }
        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static uint FutureDataLength_Min { get { return 0; } }
        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static uint FutureDataLength_Default { get { return 0; } }
        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static uint FutureDataLength_Increment { get { return 1; } }
        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static byte FutureDataLength_Precision { get { return 1; } }
        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static bool FutureDataLength_ReadOnly { get { return false; } }
        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static uint FutureDataLength_ArrayCount { get { return 0; } }
        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        /// <summary>
        ///  Property name: FutureDataLength 
        ///  FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public static uint FutureDataLength_PropertyID { get { return 204; } }

        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static byte NoiseCancellationLevel_Max { get { return 15; } }
        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static byte NoiseCancellationLevel_Min { get { return 6; } }
        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static byte NoiseCancellationLevel_Default { get { return 6; } }
        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static byte NoiseCancellationLevel_Increment { get { return 1; } }
        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static byte NoiseCancellationLevel_Precision { get { return 1; } }
        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static bool NoiseCancellationLevel_ReadOnly { get { return false; } }
        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static uint NoiseCancellationLevel_ArrayCount { get { return 0; } }
        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static string NoiseCancellationLevel_Description { get { return "NoiseCancellationLevel set the depth level of the noise cancellation."; } }
        /// <summary>
        ///  Property name: NoiseCancellationLevel 
        ///  NoiseCancellationLevel set the depth level of the noise cancellation.
        /// </summary>
        public static uint NoiseCancellationLevel_PropertyID { get { return 66133; } }
        #endregion

        #region Public Set/Get Methods
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Enable = Enable_Default;
            // An empty array passes the FutureData length check whatever FutureDataLength holds,
            // so this order works. Each setter here raises its own change event. LocationID is
            // reset in place.
            FutureData = new byte[0];
            FutureDataLength = 0;
            NoiseCancellationLevel = NoiseCancellationLevel_Default;
            LocationID.SetDefaultValues();
        }

        public void SetValues(RenneMex.CNoiseCancellation2 noisecancellation2)
        {
            ID = noisecancellation2.ID;
            Enable = noisecancellation2.Enable;
            // Writes the field directly and so skips the FutureData setter, whose length check
            // would compare against this object's old FutureDataLength. FutureDataLength is only
            // copied afterwards. The array is new, so the two objects never share FutureData
            // bytes. The source's FutureData must not be null.
            _NoiseCancellation2.FutureData = new byte[noisecancellation2.FutureData.Length];
            noisecancellation2.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = noisecancellation2.FutureDataLength;
            NoiseCancellationLevel = noisecancellation2.NoiseCancellationLevel;
            // LocationID gets a new CLocationID built from the source's instead of sharing the
            // source's reference.
            LocationID = new CLocationID(noisecancellation2.LocationID);
        }

        public override bool Equals(object other)
        {
            // FutureData contents are not compared, so two objects with the same FutureDataLength
            // but different bytes are equal.
            return other is CNoiseCancellation2
                && _NoiseCancellation2.ID == ((CNoiseCancellation2)other)._NoiseCancellation2.ID
                && _NoiseCancellation2.Enable == ((CNoiseCancellation2)other)._NoiseCancellation2.Enable
                && _NoiseCancellation2.FutureDataLength == ((CNoiseCancellation2)other)._NoiseCancellation2.FutureDataLength
                && _NoiseCancellation2.NoiseCancellationLevel == ((CNoiseCancellation2)other)._NoiseCancellation2.NoiseCancellationLevel
                && _LocationID.Equals(((CNoiseCancellation2)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_NoiseCancellation2.ID)
                || IsValidEnable(_NoiseCancellation2.Enable)
                || IsValidFutureData(_NoiseCancellation2.FutureData)
                || IsValidFutureDataLength(_NoiseCancellation2.FutureDataLength)
                || IsValidNoiseCancellationLevel(_NoiseCancellation2.NoiseCancellationLevel);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rc = true;

            // Payload type 129 is the same tag that SetPayloadData requires and that
            // SetLocationNodes puts in this object's node. Keep the three in step.
            C1Packet.InitPayload(out payload, 129, 7);
            try
            {
                C1Packet.SPayload FutureData_Payload;
                // FutureData travels as its own nested payload of type 9, so SetPayloadData can
                // cut it out with ByteArrayToPayload before it reads FutureDataLength.
                C1Packet.InitPayload(out FutureData_Payload, 9, 1);
                FutureData_Payload.Payload = _NoiseCancellation2.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData_Payload);

                C1Packet.SPayload LocationID_Payload;
                _LocationID.GetPayloadData(out LocationID_Payload);

                // Fields are written as ID, Enable, the nested FutureData payload,
                // FutureDataLength, NoiseCancellationLevel and the nested LocationID payload.
                // SetPayloadData reads them back in exactly this order, so a change here must be
                // made there too. BitConverter writes the uint fields in the machine's byte order.
                uint payloadindex = 0;
                uint payloadlen = 4u + 1 + FutureData_Payload.Header.PayloadLength + 4u + 1 + LocationID_Payload.Header.PayloadLength;
                payload.Payload = new byte[payloadlen];

                //
                // Copy over each variable to the payload
                //
                BitConverter.GetBytes(_NoiseCancellation2.ID).CopyTo(payload.Payload, payloadindex);
                payloadindex += 4u;
                payload.Payload[payloadindex++] = _NoiseCancellation2.Enable;
                C1Packet.PayloadToByteArray(FutureData_Payload).CopyTo(payload.Payload, payloadindex);
                payloadindex += FutureData_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_NoiseCancellation2.FutureDataLength).CopyTo(payload.Payload, payloadindex);
                payloadindex += 4u;
                payload.Payload[payloadindex++] = _NoiseCancellation2.NoiseCancellationLevel;
                C1Packet.PayloadToByteArray(LocationID_Payload).CopyTo(payload.Payload, payloadindex);
                payloadindex += LocationID_Payload.Header.PayloadLength;

                // The outer length is worked out only after the whole body has been copied in.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // Any exception while building returns false, and payload may then hold a partly
                // filled buffer. Callers should check the result before using payload.
                rc = false;
            }

            return rc;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool rc = true;
            // A payload of any type other than 129 is refused without changing any field.
            if (payload.Header.PayloadType == 129)
            {
                try
                {
                    // With sendNotifications false, per-property events are held back while the
                    // fields load. A single "NoiseCancellation2" event is raised at the end, so
                    // listeners see the object only once it is fully read.
                    if (!sendNotifications)
                        _SendNotification = false;

                    // When isCopy is true, ID and LocationID keep their current values and only
                    // the other fields come from the payload. The index still moves past the ID
                    // bytes and the LocationID payload is still parsed, so the offsets stay
                    // aligned.
                    uint payloadindex = 0;

                    //
                    // Copy over each variable from the payload
                    //
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
                    payloadindex += 4u;
                    Enable = payload.Payload[payloadindex++];
                    C1Packet.SPayload FutureData_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    // FutureDataLength is first set to the received array's length because the
                    // FutureData setter drops any array longer than the current FutureDataLength.
                    // Without this step a received array could be ignored without notice. The
                    // value read from the stream next then replaces this length, clamped to
                    // 0..20971520.
                    FutureDataLength = (uint)FutureData_Payload.Payload.Length;
                    FutureData = FutureData_Payload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
                    payloadindex += 4u;
                    NoiseCancellationLevel = payload.Payload[payloadindex++];
                    C1Packet.SPayload LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    if (!isCopy)
                        LocationID.SetPayloadData(LocationID_Payload, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("NoiseCancellation2");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // A buffer that is too short throws, and this returns false. Fields read
                    // before the failure keep their new values.
                    rc = false;
                }

            }
            else
            {
                rc = false;
            }
            return rc;
        }

        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 129;

                // The caller's array is not changed. A new array one element longer holds the
                // parent path followed by this object's node, which is its ID with type 129. For
                // example, a parent path of 2 nodes gives this object a path of 3. nodes must not
                // be null.
                CIDNode[] tempnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    tempnodes[i] = nodes[i];
                tempnodes[tempnodes.Length - 1] = node;

                C1Packet.SPayload locationid_payload;
                LocationID.VersionNumber = 1;
                // Count is a byte, so the cast keeps only the low 8 bits of the node count.
                LocationID.Count = (byte)tempnodes.Length;
                LocationID.IDNode = tempnodes;
                LocationID.GetPayloadData(out locationid_payload);
                // TotalSize comes from the serialized LocationID, so it is set only after
                // VersionNumber, Count and IDNode are in place.
                LocationID.TotalSize = locationid_payload.Header.PayloadLength;
            }
        }

        public virtual object GetLocalObject(CLocationID locationid)
        {
            object rc = null;
            CLocationID mylocationid = LocationID;

            // A path matches when this object's path is a prefix of the requested one. Example:
            // with an own path of A/B, a request for A/B returns this, A/B/C goes to
            // GetLocalObjectFromChild, and A or A/X returns null.
            if (mylocationid.Count <= locationid.Count)
            {
                bool hasheritance = true;
                for (ushort x = 0; x < mylocationid.Count; x++)
                {
                    if (!mylocationid.IDNode[x].Equals(locationid.IDNode[x]))
                    {
                        hasheritance = false;
                        break;
                    }
                }
                if (hasheritance)
                {
                    if (locationid.Count > mylocationid.Count)
                        rc = GetLocalObjectFromChild(locationid);
                    else
                        rc = this;
                }
            }
            return rc;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool rc = false;
            CLocationID mylocationid = LocationID;
            if (mylocationid.Count <= locationid.Count)
            {
                bool hasheritance = true;
                for (ushort x = 0; x < mylocationid.Count; x++)
                {
                    if (!mylocationid.IDNode[x].Equals(locationid.IDNode[x]))
                    {
                        hasheritance = false;
                        break;
                    }
                }
                if (hasheritance)
                {
                    if (locationid.Count > mylocationid.Count)
                        rc = SetLocalObjectToChild(locationid, obj);
                    else if (obj is RenneMex.CNoiseCancellation2)
                    {
                        SetValues((RenneMex.CNoiseCancellation2)obj);
                        rc = true;
                    }
                }
            }

            return rc;
        }

        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object rc = null;
            object localobject = GetLocalObject(locationid);
            if (localobject != null && localobject is RenneMex.CNoiseCancellation2)
            {
                // The cases match the *_PropertyID constants 154, 178, 203, 204 and 66133, and an
                // unknown property ID returns null. Keep both switches and the constants in step.
                switch (propertyid)
                {
                    case 154:
                        rc = ID;
                        break;
                    case 178:
                        rc = Enable;
                        break;
                    case 203:
                        rc = FutureData;
                        break;
                    case 204:
                        rc = FutureDataLength;
                        break;
                    case 66133:
                        rc = NoiseCancellationLevel;
                        break;
                }
            }
            return rc;
        }

        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool rc = false;
            object localobject = GetLocalObject(locationid);
            if (localobject != null && localobject is RenneMex.CNoiseCancellation2)
            {
                // Values go through the property setters, so clamping and validation apply; for
                // example, a NoiseCancellationLevel of 3 becomes 6. Convert throws
                // OverflowException for values outside the target range, such as -1 for a uint. A
                // FutureData value that is not a byte[] throws InvalidCastException.
                switch (propertyid)
                {
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 178:
                        Enable = Convert.ToByte(value);
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 66133:
                        NoiseCancellationLevel = Convert.ToByte(value);
                        break;
                }
                rc = true;
            }
            return rc;
        }
        #endregion

        #region Private Set/Get Methods
        protected bool IsValidID(uint id)
        {
            bool rc = true;
            if (id < ID_Min || id > ID_Max)
            {
                rc = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)// Allow Max as valid
            {
                rc = false;
            }
            return rc;
        }

        protected bool IsValidEnable(byte enable)
        {
            bool rc = true;
            if (enable < Enable_Min || enable > Enable_Max)
            {
                rc = false;
            }
            else if (enable % Enable_Increment != 0 && enable != Enable_Max)// Allow Max as valid
            {
                rc = false;
            }
            return rc;
        }

        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool rc = true;
            // The limit is the current FutureDataLength as well as FutureData_Max, so the result
            // depends on the order in which the two are set. A null array throws
            // NullReferenceException.
            if (futuredata.Length > (long)FutureDataLength || futuredata.Length > (long)FutureData_Max)
            {
                rc = false;
            }
            return rc;
        }

        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool rc = true;
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                rc = false;
            }
            else if (futuredatalength % FutureDataLength_Increment != 0 && futuredatalength != FutureDataLength_Max)// Allow Max as valid
            {
                rc = false;
            }
            return rc;
        }

        protected bool IsValidNoiseCancellationLevel(byte noisecancellationlevel)
        {
            bool rc = true;
            if (noisecancellationlevel < NoiseCancellationLevel_Min || noisecancellationlevel > NoiseCancellationLevel_Max)
            {
                rc = false;
            }
            else if ((noisecancellationlevel - NoiseCancellationLevel_Min) % NoiseCancellationLevel_Increment != 0 && noisecancellationlevel != NoiseCancellationLevel_Max)// Allow Max as valid
            {
                rc = false;
            }
            return rc;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Returns only local object.
        /// </summary>
        /// <param name="locationid">Location Path to Item</param>
        /// <returns></returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// This version accepts no child. Together with GetLocalObjectFromChild, this means a path
        /// longer than this object's finds nothing unless a derived class overrides both.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion

        #region Events
        ///<summary>
        ///Notify using C# Properties Notification
        ///</summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are dropped while SetPayloadData has notifications held back. Handlers run
            // synchronously on the thread that called the setter.
            if (PropertyChanged != null && _SendNotification)
            {
                System.ComponentModel.PropertyChangedEventArgs ev = new System.ComponentModel.PropertyChangedEventArgs(name);
                PropertyChanged(this, ev);
            }
        }
        #endregion
    }
}
