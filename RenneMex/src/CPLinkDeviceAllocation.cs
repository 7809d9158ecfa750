/*
 * Holds one allocation record (an ID, a device ID, an index byte, a room ID, a second device ID,
 * an opaque FutureData byte block with its length, and a CLocationID path) and moves it to and
 * from C1Packet payloads. All field values live in one private struct. The public properties
 * validate each write and raise PropertyChanged, unless SetPayloadData has switched the shared
 * _SendNotification flag off. GetPayloadData and SetPayloadData must walk the same byte order, and
 * the code 0x4D is shared by the writer, the reader and SetLocationNodes. GetLocalObject,
 * SetLocalObject, GetValue and SetValue first check that this object's LocationID is a prefix of
 * the requested path, then act on numeric property IDs that match the static *_PropertyID
 * definitions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Implements INotifyPropertyChanged through the PropertyChanged event further down; every
    /// accepted property write passes through OnPropertyChanged.
    /// </summary>
    public class CPLinkDeviceAllocation:IRRoomRObj, INotifyPropertyChanged
    {

        #region Local Memebers

        /// <summary>
        /// GetPayloadData writes each field by hand, so the byte order on the wire comes from that
        /// method, not from this declaration.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SPLinkDeviceAllocation
        {
		    public uint ID;				//154

		    /// <summary>
		    /// Separate from FutureDataLength; the FutureData setter only accepts arrays no longer
		    /// than the length stored here.
		    /// </summary>
		    public byte[] FutureData;

		    public uint FutureDataLength;

		    public uint DeviceID;	//65788

		    public byte Index;

		    public uint PhysRoomID;

		    public uint PLinkDeviceID;
        }

        /// <summary>
        /// Backing store for every serialized value; the properties and the payload code read it
        /// directly, and SetValues and the constructor write FutureData here without going through
        /// the setter.
        /// </summary>
        private SPLinkDeviceAllocation _PLinkDeviceAllocation;
        /// <summary>
        /// Created with the object so LocationID is not null on a fresh instance; SetValues
        /// replaces it and SetLocationNodes fills it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Gate checked by OnPropertyChanged; SetPayloadData clears it to batch many field writes
        /// into one notification, and sets it back to true on success and on failure.
        /// </summary>
        private bool _SendNotification = true;

        #endregion


        #region Constructor

        public CPLinkDeviceAllocation()
            :
            base()
        {
            // Gives FutureData an empty, non-null array before SetDefaultValues runs, writing the
            // struct directly so no validity check or event is involved.
            _PLinkDeviceAllocation.FutureDataLength = 0;
            _PLinkDeviceAllocation.FutureData = new byte[_PLinkDeviceAllocation.FutureDataLength];

            //Finished constructor so set default values.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so the copy starts from defaults, then copies every
        /// field and the location from the source; a null source throws inside SetValues.
        /// </summary>
        public CPLinkDeviceAllocation(CPLinkDeviceAllocation plinkdeviceallocation)
            :
            this()
        {
            SetValues(plinkdeviceallocation);
        }

        #endregion
        #region Destructor

        ~CPLinkDeviceAllocation()
        {
        }

        #endregion

        #region Public Virtual Functions

        /// <summary>
        /// Resets each field through its setter, so listeners get one PropertyChanged per field.
        /// FutureData becomes empty before FutureDataLength returns to 0, and an empty array passes
        /// IsValidFutureData whatever the current length is.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            ID                   = CPLinkDeviceAllocation.ID_Default;
            FutureData           = new byte[0];
            FutureDataLength     = CPLinkDeviceAllocation.FutureDataLength_Default;
            DeviceID             = CPLinkDeviceAllocation.DeviceID_Default;
            Index                = CPLinkDeviceAllocation.Index_Default;
            PhysRoomID           = CPLinkDeviceAllocation.PhysRoomID_Default;
            PLinkDeviceID        = CPLinkDeviceAllocation.PLinkDeviceID_Default;

            //Handle all childern.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every field from the source. FutureData gets a new array of the source's length,
        /// filled by CopyTo and written straight to the struct, so the two objects do not share one
        /// array and the length check in the FutureData setter is skipped. The location becomes a
        /// new CLocationID built from the source's rather than a shared reference.
        /// </summary>
        public void SetValues(CPLinkDeviceAllocation plinkdeviceallocation)
        {
            ID = plinkdeviceallocation.ID;
            _PLinkDeviceAllocation.FutureData = new byte[plinkdeviceallocation.FutureData.Length];
            plinkdeviceallocation.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = plinkdeviceallocation.FutureDataLength;
            DeviceID = plinkdeviceallocation.DeviceID;
            Index = plinkdeviceallocation.Index;
            PhysRoomID = plinkdeviceallocation.PhysRoomID;
            PLinkDeviceID = plinkdeviceallocation.PLinkDeviceID;

            LocationID = new CLocationID(plinkdeviceallocation.LocationID);
        }

        /// <summary>
        /// Compares every struct field except FutureData, plus the two LocationID objects through
        /// CLocationID.Equals; null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equal = false;

            if (other is CPLinkDeviceAllocation)
            {
                if ((_PLinkDeviceAllocation.ID == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.ID) &&
                    //FutureData is not part of the comparison.
                    (_PLinkDeviceAllocation.FutureDataLength == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.FutureDataLength) &&
                    (_PLinkDeviceAllocation.DeviceID == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.DeviceID) &&
                    (_PLinkDeviceAllocation.Index == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.Index) &&
                    (_PLinkDeviceAllocation.PhysRoomID == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.PhysRoomID) &&
                    (_PLinkDeviceAllocation.PLinkDeviceID == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.PLinkDeviceID) &&
                    (_LocationID.Equals(((CPLinkDeviceAllocation)other)._LocationID))
                    )
                {
                    equal = true;
                }
            }

            return equal;
        }

        /// <summary>
        /// Delegates to the base implementation and reads none of the fields that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
         
            return 
                   IsValidID(_PLinkDeviceAllocation.ID) ||
                   IsValidFutureData(_PLinkDeviceAllocation.FutureData) ||
                   IsValidFutureDataLength(_PLinkDeviceAllocation.FutureDataLength) ||
                   IsValidDeviceID(_PLinkDeviceAllocation.DeviceID) ||
                   IsValidIndex(_PLinkDeviceAllocation.Index) ||
                   IsValidPhysRoomID(_PLinkDeviceAllocation.PhysRoomID) ||
                   IsValidPLinkDeviceID(_PLinkDeviceAllocation.PLinkDeviceID);
        }

        /// <summary>
        /// Serializes into a payload initialized with 0x4D and 0x07, in this layout: ID (4 bytes),
        /// the nested FutureData payload, FutureDataLength (4), DeviceID (4), Index (1), PhysRoomID
        /// (4), PLinkDeviceID (4), then the nested LocationID payload. SetPayloadData reads the
        /// same order, so the two methods must change together. Because InitPayload runs before the
        /// try, payload is assigned even when the method returns false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;
            C1Packet.InitPayload(out payload , 0x4D, 0x07);

            try
            {
                // FutureData travels as its own nested payload with the codes 0x9 and 0x01;
                // CalculatePayloadLength fills the header length that the size sum below relies
                // on.
                C1Packet.SPayload FutureData_Payload;
                C1Packet.InitPayload(out FutureData_Payload, 0x9, 0x01);
                FutureData_Payload.Payload = _PLinkDeviceAllocation.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData_Payload);

                C1Packet.SPayload _LocationID_Payload;
                _LocationID.GetPayloadData(out _LocationID_Payload);

                uint i = 0;
                // The fixed fields take 4+4+4+1+4+4 = 21 bytes, and the two nested payload lengths
                // are added on top. For example, nested lengths of 10 and 30 give a 61-byte
                // buffer.
                uint payloadlength = sizeof(uint) + FutureData_Payload.Header.PayloadLength + sizeof(uint) + sizeof(uint) + sizeof(byte) + sizeof(uint) + sizeof(uint) + _LocationID_Payload.Header.PayloadLength;
                payload.Payload = new byte[payloadlength];

                // BitConverter writes in the machine's byte order. i advances by each field's size
                // so the next write starts right after it.
                BitConverter.GetBytes(_PLinkDeviceAllocation.ID).CopyTo(payload.Payload, i);
                i += sizeof(uint);
                C1Packet.PayloadToByteArray(FutureData_Payload).CopyTo(payload.Payload, i);
                i += FutureData_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_PLinkDeviceAllocation.FutureDataLength).CopyTo(payload.Payload, i);
                i += sizeof(uint);
                BitConverter.GetBytes(_PLinkDeviceAllocation.DeviceID).CopyTo(payload.Payload, i);
                i += sizeof(uint);
                // Index is a single byte, stored without BitConverter.
                payload.Payload[i] = _PLinkDeviceAllocation.Index;
                i += sizeof(byte);
                BitConverter.GetBytes(_PLinkDeviceAllocation.PhysRoomID).CopyTo(payload.Payload, i);
                i += sizeof(uint);
                BitConverter.GetBytes(_PLinkDeviceAllocation.PLinkDeviceID).CopyTo(payload.Payload, i);
                i += sizeof(uint);
                
                C1Packet.PayloadToByteArray(_LocationID_Payload).CopyTo(payload.Payload, i);
                i += _LocationID_Payload.Header.PayloadLength;
                

                // Runs last so the outer header reflects the fully built buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, from this code or from the nested GetPayloadData, becomes a false
                // result instead of propagating.
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Parses a payload written by GetPayloadData, in the same field order. Any payload type
        /// other than 0x4D returns false and changes nothing. With isCopy true, this object's ID
        /// and LocationID are kept, but the ID bytes are still skipped and the nested location
        /// payload is still consumed, so the read position stays aligned. Fields assigned before an
        /// exception keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;

            //Handle object payloads here
            if (payload.Header.PayloadType == 0x4D)
            {
                try
                {
                    //Turn off notifications until the end
                    if (!sendNotifications)
                    {
                        // With notifications off, every setter below stays silent and one summary
                        // event is raised at the end instead.
                        _SendNotification = false;
                    }

                    uint i = 0;

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    }
                    // Advanced even when the ID is not read, so the next read still starts at the
                    // nested FutureData payload.
                    i += sizeof(uint);


                    // ByteArrayToPayload takes i by ref, so the reads after it continue behind the
                    // nested block.
                    C1Packet.SPayload FutureData_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // Setting the length to the incoming array's size first lets the FutureData
                    // setter accept the array, because IsValidFutureData rejects arrays longer
                    // than FutureDataLength. For example, a 12-byte array arriving while
                    // FutureDataLength is 0 would otherwise be dropped silently.
                    FutureDataLength = (uint)FutureData_Payload.Payload.Length;
                    FutureData = FutureData_Payload.Payload;

                    // The serialized length then replaces the value set above, so after parsing
                    // FutureDataLength holds whatever the sender wrote, with values above 20971520
                    // clamped by the setter.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)i);
                    i += sizeof(uint);
                    DeviceID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    i += sizeof(uint);
                    // Index is a single byte, so no BitConverter call is needed.
                    Index = payload.Payload[i];
                    i += sizeof(byte);
                    PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    i += sizeof(uint);
                    PLinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    i += sizeof(uint);
                    
                    C1Packet.SPayload _LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The nested location is handed down with the same flags; with isCopy it is
                    // read past but not applied.
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(_LocationID_Payload, isCopy, sendNotifications);
                    }
                    


                    //Send notifications finally.
                    if (!sendNotifications)
                    {
                        // The flag is restored before OnPropertyChanged is called, since that
                        // method checks it. Listeners get the single name PLinkDeviceAllocation
                        // rather than per-property names.
                        _SendNotification = true;
                        OnPropertyChanged("PLinkDeviceAllocation");
                    }

                }
                catch
                {
                    // Restores notifications even if they were switched off at the start of
                    // parsing; no summary event is raised on failure.
                    _SendNotification = true;
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Appends a node for this object (ObjectID = ID, Type 0x4D) after the given parent nodes
        /// and stores the result as this object's location path; with addNode false nothing
        /// changes. For example, two parent nodes give Count 3, with this object's node last. Set
        /// ID before calling, since the node takes its current value.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node;
                node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 0x4D;

                // The input is copied into a new array one element longer, so the caller's array
                // is left unchanged; a null nodes array throws here.
                CIDNode[] tempnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempnodes[i] = nodes[i];
                }
                tempnodes[tempnodes.Length - 1] = node;

                //Set the set locationid
                C1Packet.SPayload payload;
                LocationID.VersionNumber = 1;
                // Count is a byte, so a path of 256 nodes would wrap to 0 under unchecked
                // arithmetic.
                LocationID.Count = (byte)tempnodes.Length;
                LocationID.IDNode = tempnodes;
                // TotalSize comes from serializing the location after IDNode and Count are set, so
                // this call must stay after those assignments.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Returns this object when the requested path equals its own LocationID. When the request
        /// is longer and starts with this object's path, it asks GetLocalObjectFromChild. Otherwise
        /// it returns null. For example, with an own path of 3 nodes, a matching 3-node request
        /// gives this, a matching 4-node request goes to the child lookup, and a 2-node request
        /// gives null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object retval = null;

            CLocationID templocation = LocationID;

            // The Count check means the loop reads no more entries of locationid than its Count.
            if (templocation.Count <= locationid.Count)
            {
                bool locationfound = true;
                for (UInt16 i = 0; i < templocation.Count; i++)
                {
                    // The first differing node, compared with CIDNode.Equals, ends the scan.
                    if (!(templocation.IDNode[i].Equals(locationid.IDNode[i])))
                    {
                        locationfound = false;
                        break;
                    }
                }

                if (locationfound == true)
                {
                    if (locationid.Count > templocation.Count)
                    {
                        //Point to childern
                        retval = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        //At the end
                        retval = (Object)this;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies a
        /// CPLinkDeviceAllocation through SetValues and returns true. Any other object type, a
        /// mismatched path, or a longer path not claimed by a child leaves this object unchanged
        /// and returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, Object obj)
        {
            bool retval = false;

            CLocationID templocation = LocationID;

            if (templocation.Count <= locationid.Count)
            {
                bool locationfound = true;
                for (UInt16 i = 0; i < templocation.Count; i++)
                {
                    if (!templocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        locationfound = false;
                        break;
                    }
                }

                if (locationfound == true)
                {
                    if (locationid.Count > templocation.Count)
                    {
                        //Point to childern
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {

                        if (obj is CPLinkDeviceAllocation)
                        {
                            // SetValues copies the values and makes its own FutureData array and
                            // location, so later changes to obj do not reach this object.
                            SetValues((CPLinkDeviceAllocation)obj);
                            retval = true;
                        }
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// The located object only gates the lookup; the returned values are read from this
        /// instance and boxed. The cases match the static *_PropertyID values, and an unknown
        /// property ID returns null. FutureData is returned as the stored array itself, not a copy.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object retval = null;
            Object obj = GetLocalObject(locationid);

            if ((obj != null) && (obj is CPLinkDeviceAllocation))
            {
                switch (propertyid)
                {
                    case 154:
                        retval = (Object)ID;
                        break;
                    case 203:
                        retval = (Object)FutureData;
                        break;
                    case 204:
                        retval = (Object)FutureDataLength;
                        break;
                    case 65788:
                        retval = (Object)DeviceID;
                        break;
                    case 65789:
                        retval = (Object)Index;
                        break;
                    case 65790:
                        retval = (Object)PhysRoomID;
                        break;
                    case 65791:
                        retval = (Object)PLinkDeviceID;
                        break;
                }
            }
            return retval;
        }

        /// <summary>
        /// Returns true whenever the location resolves, including for an unknown property ID or a
        /// value the setter rejects, so true alone does not show the value was stored.
        /// Convert.ToUInt32 and Convert.ToByte throw for values out of range or not convertible,
        /// and the byte[] cast throws for other types; these exceptions reach the caller.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            bool retval = false;
            Object obj = GetLocalObject(locationid);

            if ((obj != null) && (obj is CPLinkDeviceAllocation))
            {
                switch (propertyid)
                {
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65788:
                        DeviceID = Convert.ToUInt32(value);
                        break;
                    case 65789:
                        Index = Convert.ToByte(value);
                        break;
                    case 65790:
                        PhysRoomID = Convert.ToUInt32(value);
                        break;
                    case 65791:
                        PLinkDeviceID = Convert.ToUInt32(value);
                        break;
                }
                retval = true;
            }

            return retval;
        }

        #endregion
        #region Protected Virtual Functions


        #endregion

        #region Properties
        
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _PLinkDeviceAllocation.ID;
            }
		    // The setters in this class share one pattern: clamp to the range, check with the
		    // matching IsValid function, and only then store and raise PropertyChanged. A rejected
		    // value is dropped with no exception and no event.
		    set
		    {
                UInt32 temp = value;

                //Verify that the new value is valid
                if (temp < 0)
                {
                    temp = 0;
                }
                if (temp > 4294967295)
                {
                    temp = 4294967295;
                }

                // IsValidID accepts every UInt32, so every write is stored and notifies.
                if (IsValidID(temp) == true)
                {
                    _PLinkDeviceAllocation.ID = temp;

                    //Send an event that the value has been changed.
                    OnPropertyChanged("ID");
                }
            }
        }


        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _PLinkDeviceAllocation.FutureData;
            }
		    // Stores the caller's array reference rather than a copy, so later changes to that
		    // array show here. The new array must not be longer than the current FutureDataLength,
		    // so set the length first; a null array makes IsValidFutureData throw.
		    set
		    {
                byte[] temp = value;
            
                //Verify that the new value is valid
                if (IsValidFutureData(temp) == true)
                {
                    _PLinkDeviceAllocation.FutureData = temp;

                    //Send an event that the value has been changed.
                    OnPropertyChanged("FutureData");
                }
            }
        }


        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get
            {
                return _PLinkDeviceAllocation.FutureDataLength;
            }
		    set
		    {
                UInt32 temp = value;

                //Verify that the new value is valid
                if (temp < 0)
                {
                    temp = 0;
                }
                // Values above 20971520 are clamped rather than rejected; for example, 30000000 is
                // stored as 20971520.
                if (temp > 20971520)
                {
                    temp = 20971520;
                }

                if (IsValidFutureDataLength(temp) == true)
                {
                    _PLinkDeviceAllocation.FutureDataLength = temp;

                    //Send an event that the value has been changed.
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }


        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 DeviceID
        {
            get
            {
                return _PLinkDeviceAllocation.DeviceID;
            }
		    set
		    {
                UInt32 temp = value;

                //Verify that the new value is valid
                if (temp < 0)
                {
                    temp = 0;
                }
                if (temp > 4294967295)
                {
                    temp = 4294967295;
                }

                if (IsValidDeviceID(temp) == true)
                {
                    _PLinkDeviceAllocation.DeviceID = temp;

                    //Send an event that the value has been changed.
                    OnPropertyChanged("DeviceID");
                }
            }
        }


        /// <summary>
        /// Order of the Plink Device in the chain
        /// </summary>
        public byte Index
        {
            get
            {
                return _PLinkDeviceAllocation.Index;
            }
		    set
		    {
                byte temp = value;

                //Verify that the new value is valid
                if (temp < 0)
                {
                    temp = 0;
                }
                if (temp > 255)
                {
                    temp = 255;
                }

                if (IsValidIndex(temp) == true)
                {
                    _PLinkDeviceAllocation.Index = temp;

                    //Send an event that the value has been changed.
                    OnPropertyChanged("Index");
                }
            }
        }


        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 PhysRoomID
        {
            get
            {
                return _PLinkDeviceAllocation.PhysRoomID;
            }
		    set
		    {
                UInt32 temp = value;

                //Verify that the new value is valid
                if (temp < 0)
                {
                    temp = 0;
                }
                if (temp > 4294967295)
                {
                    temp = 4294967295;
                }

                if (IsValidPhysRoomID(temp) == true)
                {
                    _PLinkDeviceAllocation.PhysRoomID = temp;

                    //Send an event that the value has been changed.
                    OnPropertyChanged("PhysRoomID");
                }
            }
        }


        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 PLinkDeviceID
        {
            get
            {
                return _PLinkDeviceAllocation.PLinkDeviceID;
            }
		    set
		    {
                UInt32 temp = value;

                //Verify that the new value is valid
                if (temp < 0)
                {
                    temp = 0;
                }
                if (temp > 4294967295)
                {
                    temp = 4294967295;
                }

                if (IsValidPLinkDeviceID(temp) == true)
                {
                    _PLinkDeviceAllocation.PLinkDeviceID = temp;

                    //Send an event that the value has been changed.
                    OnPropertyChanged("PLinkDeviceID");
                }
            }
        }


        /// <summary>
        /// Unlike the other properties, this setter does no validation and raises no
        /// PropertyChanged event.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
		    set
		    {
                _LocationID = value;
		    }
        }


        #endregion

        #region Static Property Definitions

        /// <summary>
        /// Metadata for each property: range, default, step, precision, read-only flag, array
        /// count, description and numeric property ID. The setters and IsValid functions hard-code
        /// their own limits instead of reading these, so a changed _Max must also be changed there.
        /// SetDefaultValues does read the *_Default values.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return 4294967295;
            }
        }


        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 ID_Increment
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


        public static UInt32 ID_ArrayCount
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
                return "ID is a value that will uniquely identify an object.";
            }
        }


        /// <summary>
        /// 154 is the key that GetValue and SetValue switch on for ID; each *_PropertyID below
        /// lines up with its case in the same way.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }


        /// <summary>
        /// The same 20971520 limit as in IsValidFutureData and the FutureDataLength setter.
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }


        public static UInt32 FutureData_Min
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Not read by SetDefaultValues, which assigns an empty array to FutureData directly.
        /// </summary>
        public static UInt32 FutureData_Default
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 FutureData_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        }


        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }


        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }


        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }


        public static UInt32 FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }


        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        }


        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }


        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }


        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }


        public static UInt32 DeviceID_Max
        {
            get
            {
                return 4294967295;
            }
        }


        public static UInt32 DeviceID_Min
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 DeviceID_Default
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 DeviceID_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte DeviceID_Precision
        {
            get
            {
                return 1;
            }
        }


        public static bool DeviceID_ReadOnly
        {
            get
            {
                return false;
            }
        }


        public static UInt32 DeviceID_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        public static string DeviceID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }


        public static UInt32 DeviceID_PropertyID
        {
            get
            {
                return 65788;
            }
        }


        public static byte Index_Max
        {
            get
            {
                return 255;
            }
        }


        public static byte Index_Min
        {
            get
            {
                return 0;
            }
        }


        public static byte Index_Default
        {
            get
            {
                return 0;
            }
        }


        public static byte Index_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte Index_Precision
        {
            get
            {
                return 1;
            }
        }


        public static bool Index_ReadOnly
        {
            get
            {
                return false;
            }
        }


        public static UInt32 Index_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        public static string Index_Description
        {
            get
            {
                return "Order of the Plink Device in the chain";
            }
        }


        public static UInt32 Index_PropertyID
        {
            get
            {
                return 65789;
            }
        }


        public static UInt32 PhysRoomID_Max
        {
            get
            {
                return 4294967295;
            }
        }


        public static UInt32 PhysRoomID_Min
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 PhysRoomID_Default
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 PhysRoomID_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte PhysRoomID_Precision
        {
            get
            {
                return 1;
            }
        }


        public static bool PhysRoomID_ReadOnly
        {
            get
            {
                return false;
            }
        }


        public static UInt32 PhysRoomID_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        public static string PhysRoomID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }


        public static UInt32 PhysRoomID_PropertyID
        {
            get
            {
                return 65790;
            }
        }


        public static UInt32 PLinkDeviceID_Max
        {
            get
            {
                return 4294967295;
            }
        }


        public static UInt32 PLinkDeviceID_Min
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 PLinkDeviceID_Default
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 PLinkDeviceID_Increment
        {
            get
            {
                return 1;
            }
        }


        public static byte PLinkDeviceID_Precision
        {
            get
            {
                return 1;
            }
        }


        public static bool PLinkDeviceID_ReadOnly
        {
            get
            {
                return false;
            }
        }


        public static UInt32 PLinkDeviceID_ArrayCount
        {
            get
            {
                return 0;
            }
        }


        public static string PLinkDeviceID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }


        public static UInt32 PLinkDeviceID_PropertyID
        {
            get
            {
                return 65791;
            }
        }


        #endregion

        #region Property Verify Functions

        /// <summary>
        /// For an unsigned value every branch condition is false (nothing is below 0 or above
        /// 4294967295, and any integer % 1 is 0), so any input returns true. IsValidDeviceID,
        /// IsValidPhysRoomID and IsValidPLinkDeviceID have the same shape.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retval = true;

            if (id < 0)
            {
                retval = false;
            }
            else if (id > 4294967295)
            {
                retval = false;
            }
            else if ((id % 1) != 0)
            {
                if (id != 4294967295)
                {
                    retval = false;
                }
            }

            return retval;
        }


        /// <summary>
        /// Rejects an array longer than the currently stored FutureDataLength or longer than
        /// 20971520 bytes. With the default length 0 only an empty array passes, and a null array
        /// throws on Length.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool retval = true;

            if ((futuredata.Length > _PLinkDeviceAllocation.FutureDataLength) || (futuredata.Length > 20971520))
            {
                retval = false;
            }

            return retval;
        }


        /// <summary>
        /// Only values above 20971520 fail; the setter clamps to that limit first, so writes
        /// through FutureDataLength are never rejected.
        /// </summary>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool retval = true;

            if (futuredatalength < 0)
            {
                retval = false;
            }
            else if (futuredatalength > 20971520)
            {
                retval = false;
            }
            else if ((futuredatalength % 1) != 0)
            {
                if (futuredatalength != 20971520)
                {
                    retval = false;
                }
            }

            return retval;
        }


        protected bool IsValidDeviceID(UInt32 deviceid)
        {
            bool retval = true;

            if (deviceid < 0)
            {
                retval = false;
            }
            else if (deviceid > 4294967295)
            {
                retval = false;
            }
            else if ((deviceid % 1) != 0)
            {
                if (deviceid != 4294967295)
                {
                    retval = false;
                }
            }

            return retval;
        }


        /// <summary>
        /// Any byte already lies in 0..255, so every value passes.
        /// </summary>
        protected bool IsValidIndex(byte index)
        {
            bool retval = true;

            if (index < 0)
            {
                retval = false;
            }
            else if (index > 255)
            {
                retval = false;
            }
            else if ((index % 1) != 0)
            {
                if (index != 255)
                {
                    retval = false;
                }
            }

            return retval;
        }


        protected bool IsValidPhysRoomID(UInt32 physroomid)
        {
            bool retval = true;

            if (physroomid < 0)
            {
                retval = false;
            }
            else if (physroomid > 4294967295)
            {
                retval = false;
            }
            else if ((physroomid % 1) != 0)
            {
                if (physroomid != 4294967295)
                {
                    retval = false;
                }
            }

            return retval;
        }


        protected bool IsValidPLinkDeviceID(UInt32 plinkdeviceid)
        {
            bool retval = true;

            if (plinkdeviceid < 0)
            {
                retval = false;
            }
            else if (plinkdeviceid > 4294967295)
            {
                retval = false;
            }
            else if ((plinkdeviceid % 1) != 0)
            {
                if (plinkdeviceid != 4294967295)
                {
                    retval = false;
                }
            }

            return retval;
        }


        #endregion
    
        #region Location

        /// <summary>
        /// Compares only the location path through CLocationID.Equals, without the field comparison
        /// that Equals performs.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        //Returns a local object based off location but does not include the last id of the child. The last id is the object itself.
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            // This class has no child objects, so the lookup returns null here; derived classes
            // can override it to resolve longer paths.
            Object retval = null;

            return retval;
        }


        //Sets the local object to its local child based off location but does not include the last id of the child. The last id is the object itself.
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            // As with the getter, there are no children here, so setting through a longer path
            // returns false unless overridden.
            bool retval = false;

            return retval;
        }

        #endregion
     
        #region INotifyPropertyChanged Implementation
        
        /// <summary>
        /// Raised by OnPropertyChanged with a property name, or with PLinkDeviceAllocation after a
        /// batched SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when nobody has subscribed or while _SendNotification is false, so writes
        /// made during a batched SetPayloadData are not reported one by one.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            //Send Notification to whoever is listening to event.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }
}
