/*
 * Holds a name, numeric ID, opaque FutureData bytes with their length, a secondary name and a
 * location path for one object, and converts them to and from a C1Packet payload of type 100. Each
 * property setter validates its value, silently keeps the old value when it is rejected, and
 * raises PropertyChanged unless SetPayloadData has suspended notifications. GetPayloadData and
 * SetPayloadData walk the same field order: Name, ID, FutureData, FutureDataLength, SecondaryName,
 * then LocationID. SetLocationNodes builds this object's path from a parent's nodes, and the
 * Get/Set local-object and value methods use that path to decide whether a request addresses this
 * instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace RenneMex
{
    public class CExpDanteInput : IRRoomRObj, INotifyPropertyChanged
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters can call this with no
        /// argument; nothing is raised while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Backing store for the serialized fields; GetPayloadData and SetPayloadData read and
        /// write these fields by hand in a fixed order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack=1, CharSet=CharSet.Auto)]
        private struct SExpDanteInput
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public string SecondaryName;
        };
        private SExpDanteInput _ExpDanteInput;
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Cleared only inside SetPayloadData when sendNotifications is false, so a bulk load
        /// raises one summary event instead of one per property.
        /// </summary>
        bool _SendNotification = true;
        public CExpDanteInput()
        {
            // Seeds the struct fields with empty values before SetDefaultValues runs, so the
            // getters do not return null even if an override of SetDefaultValues skips a field.
            _ExpDanteInput.Name = string.Empty;
            _ExpDanteInput.FutureDataLength = 0;
            _ExpDanteInput.FutureData = new byte[_ExpDanteInput.FutureDataLength];
            _ExpDanteInput.SecondaryName = string.Empty;
            SetDefaultValues();
        }
        public CExpDanteInput(CExpDanteInput expdanteinput)
            : this()
        {
            SetValues(expdanteinput);
        }
        ~CExpDanteInput()
        {
        }
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        public string Name
        {
            get { return _ExpDanteInput.Name; }
            // A null name or one longer than 256 characters is ignored without an exception or
            // event; for example, assigning a 300-character string leaves the previous name in
            // place.
            set 
            {
            string name = value;
            if (IsValidName(name))
            {
                _ExpDanteInput.Name = name;
                OnPropertyChanged();
            }

            }
        }
         
        /// <summary>
        /// These static descriptors mirror the checks in IsValidName; each *_PropertyID value is
        /// the key that GetValue and SetValue switch on.
        /// </summary>
        public static uint Name_Max{get{return 256;}}  
        public static uint Name_Min{get{return 0;}}  
        public static uint Name_Default{get{return 1;}}  
        public static uint Name_Increment{get{return 1;}}  
        public static byte Name_Precision{get{return 1;}}  
        public static bool Name_ReadOnly{get{return false;}}  
        public static uint Name_ArrayCount{get{return 0;}}  
        public static string Name_Description{get{return "Name is the user defined name that will be given to an object.";}}  
        public static uint Name_PropertyID { get { return 0; } } 
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get { return _ExpDanteInput.ID; }
            set 
            {
            uint id = value;
            if (id > 4294967295)
            {
                id = 4294967295;
            }
            if (id < 0)
            {
                id = 0;
            }
            if (IsValidID(id))
            {
                _ExpDanteInput.ID = id;
                OnPropertyChanged();
            }

            }
        }
         
        public static uint ID_Max{get{return 4294967295;}}  
        public static uint ID_Min{get{return 0;}}  
        public static uint ID_Default{get{return 0;}}  
        public static uint ID_Increment{get{return 1;}}  
        public static byte ID_Precision{get{return 1;}}  
        public static bool ID_ReadOnly{get{return false;}}  
        public static uint ID_ArrayCount{get{return 0;}}  
        public static string ID_Description{get{return "ID is a value that will uniquely identify an object.";}}  
        /// <summary>
        /// 154 here must stay equal to the case label used for ID in GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } } 
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            get { return _ExpDanteInput.FutureData; }
            // Accepted only if the new array is no longer than the current FutureDataLength, so
            // FutureDataLength has to be raised before a longer array is assigned.
            set 
            {
            byte[] futuredata = value;
            if (IsValidFutureData(futuredata))
            {
                _ExpDanteInput.FutureData = futuredata;
                OnPropertyChanged();
            }

            }
        }
         
        /// <summary>
        /// 20971520 bytes is 20 × 1024 × 1024, the same cap used by IsValidFutureData and
        /// FutureDataLength.
        /// </summary>
        public static uint FutureData_Max{get{return 20971520;}}  
        public static uint FutureData_Min{get{return 0;}}  
        public static uint FutureData_Default{get{return 0;}}  
        public static uint FutureData_Increment{get{return 1;}}  
        public static byte FutureData_Precision{get{return 1;}}  
        public static bool FutureData_ReadOnly{get{return false;}}  
        public static uint FutureData_ArrayCount{get{return 0;}}  
        public static string FutureData_Description{get{return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";}}  
        public static uint FutureData_PropertyID { get { return 203; } } 
        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public uint FutureDataLength
        {
            get { return _ExpDanteInput.FutureDataLength; }
            set 
            {
            uint futuredatalength = value;
            // Values above the cap are clamped rather than rejected: assigning 30,000,000 stores
            // 20,971,520. Lowering the length does not trim an array already held in FutureData.
            if (futuredatalength > 20971520)
            {
                futuredatalength = 20971520;
            }
            if (futuredatalength < 0)
            {
                futuredatalength = 0;
            }
            if (IsValidFutureDataLength(futuredatalength))
            {
                _ExpDanteInput.FutureDataLength = futuredatalength;
                OnPropertyChanged();
            }

            }
        }
         
        public static uint FutureDataLength_Max{get{return 20971520;}}  
        public static uint FutureDataLength_Min{get{return 0;}}  
        public static uint FutureDataLength_Default{get{return 0;}}  
        public static uint FutureDataLength_Increment{get{return 1;}}  
        public static byte FutureDataLength_Precision{get{return 1;}}  
        public static bool FutureDataLength_ReadOnly{get{return false;}}  
        public static uint FutureDataLength_ArrayCount{get{return 0;}}  
        public static string FutureDataLength_Description{get{return "FutureDataLength is the length of the data that is contained within FutureData.";}}  
        public static uint FutureDataLength_PropertyID { get { return 204; } } 
        /// <summary>
        /// SecondaryName is the user defined name that will be given to an object.
        /// </summary>
        public string SecondaryName
        {
            get { return _ExpDanteInput.SecondaryName; }
            // Same rule as Name but with a 64-character limit; rejected values leave the old
            // secondary name unchanged.
            set 
            {
            string secondaryname = value;
            if (IsValidSecondaryName(secondaryname))
            {
                _ExpDanteInput.SecondaryName = secondaryname;
                OnPropertyChanged();
            }

            }
        }
         
        public static uint SecondaryName_Max{get{return 64;}}  
        public static uint SecondaryName_Min{get{return 0;}}  
        public static uint SecondaryName_Default{get{return 1;}}  
        public static uint SecondaryName_Increment{get{return 1;}}  
        public static byte SecondaryName_Precision{get{return 1;}}  
        public static bool SecondaryName_ReadOnly{get{return false;}}  
        public static uint SecondaryName_ArrayCount{get{return 0;}}  
        public static string SecondaryName_Description{get{return "SecondaryName is the user defined name that will be given to an object.";}}  
        public static uint SecondaryName_PropertyID { get { return 65904; } } 
        /// 
		/// LID will provide the location id of the associated ExpDante object.
		/// 
		public CLocationID LocationID
		{
		    get { return _LocationID; }
            // Replaces the reference with no validation and no PropertyChanged event.
            set { _LocationID = value; }
		}
        /// <summary>
        /// FutureData is assigned an empty array while FutureDataLength is still its old value,
        /// which passes because zero bytes never exceed the length; the length is reset to 0
        /// afterwards.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = ("");
            ID = (0);
            FutureData = (new byte[0]);
            FutureDataLength = (0);
            SecondaryName = ("");
            LocationID.SetDefaultValues();
        }
        
        public  void SetValues(CExpDanteInput expdanteinput)
        {
            Name = expdanteinput.Name;
            ID = expdanteinput.ID;
            // Writes the backing field directly because the FutureData setter would reject a
            // source array longer than this object's current FutureDataLength; allocating a new
            // array keeps the two objects from sharing one buffer.
            _ExpDanteInput.FutureData = new byte[expdanteinput.FutureData.Length];
            // FutureData here reads the newly allocated array, so the copy lands in this object
            // and not in the source.
            expdanteinput.FutureData.CopyTo(FutureData,0);
            FutureDataLength = expdanteinput.FutureDataLength;
            SecondaryName = expdanteinput.SecondaryName;
            // A new CLocationID is built from the source's, rather than sharing the source's
            // instance.
            LocationID = new CLocationID(expdanteinput.LocationID);
        }
        
        /// <summary>
        /// Compares Name, ID, FutureDataLength, SecondaryName and LocationID; the contents of
        /// FutureData are not part of the comparison.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CExpDanteInput && 
            _ExpDanteInput.Name == ((CExpDanteInput)other)._ExpDanteInput.Name &&
            _ExpDanteInput.ID == ((CExpDanteInput)other)._ExpDanteInput.ID &&
            _ExpDanteInput.FutureDataLength == ((CExpDanteInput)other)._ExpDanteInput.FutureDataLength &&
            _ExpDanteInput.SecondaryName == ((CExpDanteInput)other)._ExpDanteInput.SecondaryName &&
			_LocationID.Equals(((CExpDanteInput)other)._LocationID)
            ;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override string ToString()
        {
            // Falls back to object.ToString(), the type name, when no name has been set, so list
            // displays never show a blank entry.
            string tmp = Name;
            if (tmp == string.Empty)
            {
                tmp = base.ToString();
            }
            return tmp;
        }
        
        public virtual bool IsValid()
        {
            return IsValidName(_ExpDanteInput.Name) ||
                IsValidID(_ExpDanteInput.ID) ||
                IsValidFutureData(_ExpDanteInput.FutureData) ||
                IsValidFutureDataLength(_ExpDanteInput.FutureDataLength) ||
                IsValidSecondaryName(_ExpDanteInput.SecondaryName) 
                ;
        }
        
        /// <summary>
        /// Layout written into the outer payload: Name as a string sub-payload, 4-byte ID,
        /// FutureData as a type-9 sub-payload, 4-byte FutureDataLength, SecondaryName as a string
        /// sub-payload, then the LocationID sub-payload. Any exception makes the method return
        /// false with payload left partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, 100,7);
           try
           {
           C1Packet.SPayload ExpDanteInput_Name= C1Packet.CreateStringPayload(_ExpDanteInput.Name, 0);
           C1Packet.SPayload ExpDanteInput_FutureData;
           C1Packet.InitPayload(out ExpDanteInput_FutureData, 9, 1);
           ExpDanteInput_FutureData.Payload = _ExpDanteInput.FutureData;
           // Sets the header length of the FutureData sub-payload so that the length sum and the
           // subindex advances below can use it.
           C1Packet.CalculatePayloadLength(ref ExpDanteInput_FutureData);
           C1Packet.SPayload ExpDanteInput_SecondaryName = C1Packet.CreateStringPayload(_ExpDanteInput.SecondaryName, 0);
           C1Packet.SPayload CExpDanteInput_LocationID;
           _LocationID.GetPayloadData(out CExpDanteInput_LocationID);
           uint subindex = 0;
            // The two 4s are the ID and FutureDataLength fields written with BitConverter; each
            // sub-payload contributes its header length, which must match the byte count
            // PayloadToByteArray produces or the copies below overlap or overrun.
            uint length = ExpDanteInput_Name.Header.PayloadLength + 4 + ExpDanteInput_FutureData.Header.PayloadLength + 4 + ExpDanteInput_SecondaryName.Header.PayloadLength + CExpDanteInput_LocationID.Header.PayloadLength;
            payload.Payload = new Byte[length];
            C1Packet.PayloadToByteArray(ExpDanteInput_Name).CopyTo(payload.Payload,subindex);
            subindex += ExpDanteInput_Name.Header.PayloadLength;
            // BitConverter writes in the machine's byte order, and SetPayloadData reads with
            // BitConverter too, so both sides must run with the same byte order.
            BitConverter.GetBytes(_ExpDanteInput.ID).CopyTo(payload.Payload, subindex);
            subindex += 4;
            C1Packet.PayloadToByteArray(ExpDanteInput_FutureData).CopyTo(payload.Payload,subindex);
            subindex += ExpDanteInput_FutureData.Header.PayloadLength;
            BitConverter.GetBytes(_ExpDanteInput.FutureDataLength).CopyTo(payload.Payload, subindex);
            subindex += 4;
            C1Packet.PayloadToByteArray(ExpDanteInput_SecondaryName).CopyTo(payload.Payload,subindex);
            subindex += ExpDanteInput_SecondaryName.Header.PayloadLength;
            C1Packet.PayloadToByteArray(CExpDanteInput_LocationID).CopyTo(payload.Payload,subindex);
            subindex += CExpDanteInput_LocationID.Header.PayloadLength;
            // Fills in the outer header's length only after the body is complete.
            C1Packet.CalculatePayloadLength(ref payload);
           }
           catch
           {
               success = false;
           }
            return success;
        }
        
        /// <summary>
        /// isCopy keeps this object's identity: Name, ID and LocationID are parsed past but not
        /// applied, while the content fields are still taken from the payload.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Payloads of any other type are rejected without touching any field.
            if (payload.Header.PayloadType == 100)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint subindex = 0;
                    // ByteArrayToPayload advances subindex past each sub-payload, so even skipped
                    // fields must still be parsed to keep later offsets aligned.
                    C1Packet.SPayload ExpDanteInput_Name = C1Packet.ByteArrayToPayload(payload.Payload, ref subindex);
                    if (!isCopy){ Name = Encoding.UTF8.GetString(ExpDanteInput_Name.Payload);}
                    if (!isCopy){ ID = BitConverter.ToUInt32(payload.Payload, (int)subindex);}
                    // Advances past the 4-byte ID whether or not it was applied.
                    subindex += 4;
                    C1Packet.SPayload ExpDanteInput_FutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref subindex);
                    // Raises the length to the incoming array size first so the FutureData setter
                    // accepts it; for example, a 10-byte array against a current length of 0 would
                    // otherwise be rejected because 10 > 0.
                    FutureDataLength = (uint)ExpDanteInput_FutureData.Payload.Length;
                    FutureData = ExpDanteInput_FutureData.Payload;
                    // The serialized length then replaces the temporary one, clamped to 20,971,520
                    // by the setter.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)subindex);
                    subindex += 4;
                    C1Packet.SPayload ExpDanteInput_SecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref subindex);
                    SecondaryName = Encoding.UTF8.GetString(ExpDanteInput_SecondaryName.Payload);
                    C1Packet.SPayload CExpDanteInput_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref subindex);
                    if (!isCopy)
                    {
                     	LocationID.SetPayloadData(CExpDanteInput_LocationID, isCopy, sendNotifications);
                    }
                    // Restores notifications and raises one PropertyChanged named "ExpDanteInput"
                    // in place of the events suppressed during the load.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ExpDanteInput");
                    }
                }
                catch
                {
                    // Notifications are turned back on after a failed parse, but no summary event
                    // is raised and fields set before the failure keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        
        /// <summary>
        /// With addNode true, the parent's nodes are copied and a node carrying this ID and type
        /// 100 is appended; for example, parent nodes [A, B] give this object [A, B, (ID, 100)]
        /// with Count 3. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 100;
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }
                newnodes[newnodes.Length - 1] = node;
                LocationID.VersionNumber = 1;
                // The count is stored as a byte, so a path longer than 255 nodes would wrap
                // around.
                LocationID.Count = (byte)newnodes.Length;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload locidpayload;
                // TotalSize is measured by serializing the location after the nodes are in place,
                // so this must stay after the IDNode assignment.
                LocationID.GetPayloadData(out locidpayload);
                LocationID.TotalSize = locidpayload.Header.PayloadLength;
            }
        }
        
        /// <summary>
        /// Treats this object's path as a prefix of the requested one. Equal length with all nodes
        /// matching returns this; a longer matching request is passed to GetLocalObjectFromChild; a
        /// shorter or mismatching one returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retobj = null;
            CLocationID myCID = LocationID;
            if (myCID.Count <= locationid.Count)
            {
                bool uptohere = true;
                for (ushort index = 0; index < myCID.Count; index++)
                {
                    if (!myCID.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        uptohere = false;
                        break;
                    }
                }
                if (uptohere)
                {
                    if (locationid.Count > myCID.Count)
                    {
						retobj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retobj = this;
                    }
                }
            }
            return retobj;
        }
        
        /// <summary>
        /// Uses the same prefix match as GetLocalObject; on an exact match the values of a
        /// CExpDanteInput argument are copied in with SetValues, and any other object type gives
        /// false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;
            CLocationID myCID = LocationID;
            if (myCID.Count <= locationid.Count)
            {
                bool uptohere = true;
                for (ushort index = 0; index < myCID.Count; index++)
                {
                    if (!myCID.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        uptohere = false;
                        break;
                    }
                }
                if (uptohere)
                {
                    if (locationid.Count > myCID.Count)
                    {
						retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CExpDanteInput)
                    {
                        SetValues((CExpDanteInput)obj);
                        retval = true;
                    }
                }
            }
            return retval;
        }
        
        /// <summary>
        /// The location lookup only decides whether the request addresses this object; the value
        /// returned is always this instance's property, and an unknown property id returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retobj = null;
            object tmpobj = GetLocalObject(locationid);
            if (tmpobj != null && tmpobj is CExpDanteInput)
            {
                switch (propertyid)
                {
                    case 0:
                        retobj = Name;
                        break;
                    case 154:
                        retobj = ID;
                        break;
                    case 203:
                        retobj = FutureData;
                        break;
                    case 204:
                        retobj = FutureDataLength;
                        break;
                    case 65904:
                        retobj = SecondaryName;
                        break;
                }
            }
            return retobj;
        }
        
        /// <summary>
        /// Returns true once the location matches, whatever the property id and whether the setter
        /// accepted the value. Convert.ToUInt32 and the byte[] cast throw on values they cannot
        /// convert, and that exception reaches the caller.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;
            object tmpobj = GetLocalObject(locationid);
            if (tmpobj != null && tmpobj is CExpDanteInput)
            {
                switch (propertyid)
                {
                    case 0:
                        Name = Convert.ToString(value);
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65904:
                        SecondaryName = Convert.ToString(value);
                        break;
                }
                retval = true;
            }
            return retval;
        }
        
        protected bool IsValidName(string name)
        {
            bool valid = true;
            if ((name == null) || (name.Length < 0) || (name.Length > 256))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967295))
            {
                valid = false;
            }
            else if((id % 1 != 0) && (id != 4294967295))
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Measures the new array against the FutureDataLength currently stored; a null array
        /// throws from the Length access instead of returning false.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool valid = true;
            if (futuredata.Length > _ExpDanteInput.FutureDataLength || futuredata.Length > 20971520)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool valid = true;
            if ((futuredatalength < 0) || (futuredatalength > 20971520))
            {
                valid = false;
            }
            else if((futuredatalength % 1 != 0) && (futuredatalength != 20971520))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidSecondaryName(string secondaryname)
        {
            bool valid = true;
            if ((secondaryname == null) || (secondaryname.Length < 0) || (secondaryname.Length > 64))
            {
                valid = false;
            }
            return valid;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Default hooks for paths that go deeper than this object; here they find nothing, so
        /// GetLocalObject returns null and SetLocalObject returns false for such paths unless a
        /// subclass overrides them.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
    }
}
