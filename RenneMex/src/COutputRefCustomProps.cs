/*
 * Holds the custom properties of one output reference and converts them to and from a flat
 * payload. These are an ID, an OutputRefID, a name of up to 64 characters, two CLocationIDs and
 * two lists of COutputRefCpt entries, one for exclusions and one for mic references. Scalar
 * setters validate, store into a private struct and raise PropertyChanged, while the list setters
 * keep a separate count field equal to the array length, which serialization writes ahead of each
 * list. GetPayloadData and SetPayloadData must agree on field order; SetPayloadData can mute
 * events through the shared _SendNotification flag and skips identity fields when isCopy is set.
 * GetLocalObject, SetLocalObject, GetValue and SetValue address this object by matching its
 * LocationID path, which SetLocationNodes builds from a parent path plus this object's ID.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;
using System.Text;

namespace RenneMex
{
    public class COutputRefCustomProps : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Name's MarshalAs size of 64 characters plus one mirrors the length limit, but the
        /// payload code writes each field separately and IsValidName is what enforces the
        /// 64-character cap.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SOutputRefCustomProps 
        {
	        public uint				                ID;
	        public uint				                OutputRefID;

            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst =(64 + 1))]
	        public string			                Name;


                    
        }
        private SOutputRefCustomProps 	            _OutputRefCustomProps;
       	private CLocationID 			    	    _LocationID = new CLocationID();
       	private CLocationID 			    	    _OutputChannelLocationID = new CLocationID();
        private bool                                _SendNotification = true;       
        /// <summary>
        /// Each list array travels with a count field. Every assignment in this class sets both
        /// together, and GetPayloadData writes the count while iterating the array, so the two must
        /// stay equal.
        /// </summary>
        private COutputRefCpt[]				        _ExclusionOutputRefCpts;
        private uint                                _ExclusionOutputRefCptsCount;
        private COutputRefCpt[]				        _MicRefOutputRefCpts;
        private uint                                _MicRefOutputRefCptsCount;
        
        /// <summary>
        /// Sets Name and both lists to non-null empty values before SetDefaultValues runs, so no
        /// field is null at any point during construction.
        /// </summary>
        public COutputRefCustomProps()
        {
            _OutputRefCustomProps.Name = String.Empty;
            _ExclusionOutputRefCptsCount = 0;
            _ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];
            _MicRefOutputRefCptsCount = 0;
            _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
SetDefaultValues();
        }       
        /// <summary>
        /// Starts from defaults, then SetValues replaces them with copies from the source,
        /// including new COutputRefCpt entries for both lists.
        /// </summary>
        public COutputRefCustomProps(COutputRefCustomProps outputrefcustomprops)
            : this()
        {
            SetValues(outputrefcustomprops);
        }
        ~COutputRefCustomProps()
        {
        }
        
        public uint ID
        {
            get { return _OutputRefCustomProps.ID; }
            set
            {
                uint _value = value;
                if (_value > uint.MaxValue)
                {
                    _value = uint.MaxValue;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                // The ID is stored and PropertyChanged raised only when IsValidID accepts the
                // value; a rejected value leaves the old ID.
                if (IsValidID(_value))
                {
                    _OutputRefCustomProps.ID = _value;
                    OnPropertyChanged("ID");
                }
            }
        }
 public uint OutputRefID
        {
            get { return _OutputRefCustomProps.OutputRefID; }
            set
            {
                uint _value = value;
                if (_value > uint.MaxValue)
                {
                    _value = uint.MaxValue;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                if (IsValidOutputRefID(_value))
                {
                    _OutputRefCustomProps.OutputRefID = _value;
                    OnPropertyChanged("OutputRefID");
                }
            }
        }
 public string Name
        {
            get { return _OutputRefCustomProps.Name; }
            set
            {
                string _value = value;
                // Null, and strings longer than 64 characters, are dropped silently and the old
                // name kept. A 65-character string leaves Name unchanged; a 64-character one is
                // stored.
                if(IsValidName(_value))
                {
                    _OutputRefCustomProps.Name = _value;
                    OnPropertyChanged("Name");
                }
            }
        }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Replaces the reference without notification; SetLocationNodes and GetLocalObject
            // then work on the new instance.
            set
            {
                _LocationID = value;
            }
        }    
        public CLocationID OutputChannelLocationID
        {
            get { return _OutputChannelLocationID; }
            set
            {
                _OutputChannelLocationID = value;
            }
        }    
        public COutputRefCpt[] ExclusionOutputRefCpts
        {
            get
            {
                return _ExclusionOutputRefCpts;
            }
            // Also resets the count from the array length. A null array throws
            // NullReferenceException at the Length read, after the field has already been set to
            // null.
            set
            {
                _ExclusionOutputRefCpts = value;
                _ExclusionOutputRefCptsCount = (uint)value.Length;
            }
        }
        public COutputRefCpt[] MicRefOutputRefCpts
        {
            get
            {
                return _MicRefOutputRefCpts;
            }
            set
            {
                _MicRefOutputRefCpts = value;
                _MicRefOutputRefCptsCount = (uint)value.Length;
            }
        }
        /// <summary>
        /// Static descriptors per property. The _PropertyID values 154, 66080 and 66092 are the
        /// keys that GetValue and SetValue switch on, and Name_Max matches IsValidName's
        /// 64-character limit.
        /// </summary>
        public static uint ID_Max { get {  return uint.MaxValue; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }
        public static uint OutputRefID_Max { get {  return uint.MaxValue; } }
        public static uint OutputRefID_Min { get { return 0; } }
        public static uint OutputRefID_Default { get { return 0; } }
        public static uint OutputRefID_Increment { get { return 1; } }
        public static byte OutputRefID_Precision { get { return 1; } }
        public static bool OutputRefID_ReadOnly { get { return false; } }
        public static uint OutputRefID_ArrayCount { get { return 0; } }
        public static string OutputRefID_Description { get { return "ID of the associated OutputRef object"; } }
        public static uint OutputRefID_PropertyID { get { return 66080; } }
        public static uint Name_Max { get {  return 64U; } }
        public static uint Name_Min { get { return 0U; } }
        public static uint Name_Default { get { return 1U; } }
        public static uint Name_Increment { get { return 1U; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static uint Name_ArrayCount { get { return 0U; } }
        public static string Name_Description { get { return "A copy of the parent OutputRef object"; } }
        public static uint Name_PropertyID { get { return 66092; } }

        /// <summary>
        /// Resets the scalars through their setters, resets both locations in place and replaces
        /// both lists with empty arrays. Because the counts are 0 the fill loops run no iterations;
        /// a nonzero count would fill the lists with default entries.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            OutputRefID = 0;
            Name = "";
            LocationID.SetDefaultValues();   
            OutputChannelLocationID.SetDefaultValues();   
            _ExclusionOutputRefCptsCount = 0;
            ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];
            for(int i = 0; i < ExclusionOutputRefCpts.Length; i++)
            {
                ExclusionOutputRefCpts[i] = new COutputRefCpt();
            }
            _MicRefOutputRefCptsCount = 0;
            MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
            for(int i = 0; i < MicRefOutputRefCpts.Length; i++)
            {
                MicRefOutputRefCpts[i] = new COutputRefCpt();
            }
        }
        /// <summary>
        /// Copies the list entries one by one through COutputRefCpt's copy constructor, so this
        /// object and the source never share entry objects. Both locations are rebuilt as new
        /// CLocationID instances, and null source lists throw.
        /// </summary>
        public void SetValues(COutputRefCustomProps outputrefcustomprops)
        {
            ID = outputrefcustomprops.ID;
            OutputRefID = outputrefcustomprops.OutputRefID;
            Name = outputrefcustomprops.Name;
            LocationID = new CLocationID(outputrefcustomprops.LocationID);    
            OutputChannelLocationID = new CLocationID(outputrefcustomprops.OutputChannelLocationID);    
            ExclusionOutputRefCpts = new COutputRefCpt[outputrefcustomprops.ExclusionOutputRefCpts.Length];
            for (int ExclusionOutputRefCptsIndex = 0; ExclusionOutputRefCptsIndex < ExclusionOutputRefCpts.Length; ExclusionOutputRefCptsIndex++)
            {
                ExclusionOutputRefCpts[ExclusionOutputRefCptsIndex] = new COutputRefCpt(outputrefcustomprops.ExclusionOutputRefCpts[ExclusionOutputRefCptsIndex]);
            }
            MicRefOutputRefCpts = new COutputRefCpt[outputrefcustomprops.MicRefOutputRefCpts.Length];
            for (int MicRefOutputRefCptsIndex = 0; MicRefOutputRefCptsIndex < MicRefOutputRefCpts.Length; MicRefOutputRefCptsIndex++)
            {
                MicRefOutputRefCpts[MicRefOutputRefCptsIndex] = new COutputRefCpt(outputrefcustomprops.MicRefOutputRefCpts[MicRefOutputRefCptsIndex]);
            }
             
        }

        /// <summary>
        /// Compares the three scalars (Name by string value), both locations via
        /// CLocationID.Equals, and both lists element by element in order. Lists of different
        /// length are unequal.
        /// </summary>
        public override bool  Equals(object other)
        {
            return other is COutputRefCustomProps &&
 _OutputRefCustomProps.ID == ((COutputRefCustomProps)other)._OutputRefCustomProps.ID &&
 _OutputRefCustomProps.OutputRefID == ((COutputRefCustomProps)other)._OutputRefCustomProps.OutputRefID &&
 _OutputRefCustomProps.Name == ((COutputRefCustomProps)other)._OutputRefCustomProps.Name &&
	 _LocationID.Equals(((COutputRefCustomProps)other)._LocationID) &&
	 _OutputChannelLocationID.Equals(((COutputRefCustomProps)other)._OutputChannelLocationID) &&
	 ExclusionOutputRefCptsEquals(((COutputRefCustomProps)other)._ExclusionOutputRefCpts) &&
	 MicRefOutputRefCptsEquals(((COutputRefCustomProps)other)._MicRefOutputRefCpts);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Joins the three field checks with OR, so one passing check is enough. The lists and
        /// locations are not examined.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_OutputRefCustomProps.ID) ||
 IsValidOutputRefID(_OutputRefCustomProps.OutputRefID) ||
 IsValidName(_OutputRefCustomProps.Name);
        }

        /// <summary>
        /// Writes ID and OutputRefID as 4 bytes each at offsets 0 and 4, then the name, location
        /// and output-channel-location records, then the exclusion count and entries, then the
        /// mic-ref count and entries. Any exception, such as one from a null list entry, makes it
        /// return false.
        /// </summary>
        public virtual bool GetPayloadData(out  C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.OutputRefCustomProps, 7);

            try
            {
                C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_OutputRefCustomProps.Name);
                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload); 
                C1Packet.SPayload OutputChannelLocationIDPayload;
                _OutputChannelLocationID.GetPayloadData(out OutputChannelLocationIDPayload); 
				
                UInt32 countToAllocate = 0;

                // All nested records are serialized before allocation because their lengths size
                // the buffer.
                C1Packet.SPayload[] ExclusionOutputRefCptsPayload = new C1Packet.SPayload[_ExclusionOutputRefCpts.Length];
                UInt32 ExclusionOutputRefCptsSize = 0;
                for(int i = 0; i < _ExclusionOutputRefCpts.Length; i++)
                {
                    _ExclusionOutputRefCpts[i].GetPayloadData(out ExclusionOutputRefCptsPayload[i]);
                    ExclusionOutputRefCptsSize += ExclusionOutputRefCptsPayload[i].Header.PayloadLength;
                }

 


                C1Packet.SPayload[] MicRefOutputRefCptsPayload = new C1Packet.SPayload[_MicRefOutputRefCpts.Length];
                for(int i = 0; i < _MicRefOutputRefCpts.Length; i++)
                {
                    _MicRefOutputRefCpts[i].GetPayloadData(out MicRefOutputRefCptsPayload[i]);
                    // The running total ExclusionOutputRefCptsSize also collects the mic-ref
                    // entries, so after this loop it holds the bytes of both lists.
                    ExclusionOutputRefCptsSize += MicRefOutputRefCptsPayload[i].Header.PayloadLength;
                }

                // The fixed part is 16 bytes: two IDs plus two list counts. Example: empty lists
                // with name, location and output-location records of 10, 20 and 20 bytes give 16 +
                // 50 = 66 bytes.
                UInt32 dataLen =
					sizeof(uint) +
					sizeof(uint) +
				NamePayload.Header.PayloadLength +
				LocationIDPayload.Header.PayloadLength +
				OutputChannelLocationIDPayload.Header.PayloadLength +
				sizeof(uint) +
				sizeof(uint) +
				ExclusionOutputRefCptsSize;
				payload.Payload = new byte[dataLen];

                BitConverter.GetBytes(_OutputRefCustomProps.ID).CopyTo(payload.Payload, countToAllocate); countToAllocate += sizeof(uint);
                BitConverter.GetBytes(_OutputRefCustomProps.OutputRefID).CopyTo(payload.Payload, countToAllocate); countToAllocate += sizeof(uint);
				C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, countToAllocate); countToAllocate += NamePayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, countToAllocate); countToAllocate += LocationIDPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(OutputChannelLocationIDPayload).CopyTo(payload.Payload, countToAllocate); countToAllocate += OutputChannelLocationIDPayload.Header.PayloadLength;
                // The count comes from the count field, which matches the array length used for
                // the entry loop because every assignment keeps the two in sync.
                BitConverter.GetBytes(_ExclusionOutputRefCptsCount).CopyTo(payload.Payload, countToAllocate); countToAllocate += sizeof(uint);
 
                for(int i = 0; i < ExclusionOutputRefCptsPayload.Length; i++)
                {
					C1Packet.PayloadToByteArray(ExclusionOutputRefCptsPayload[i]).CopyTo(payload.Payload, countToAllocate); countToAllocate += ExclusionOutputRefCptsPayload[i].Header.PayloadLength;
                }


 


                BitConverter.GetBytes(_MicRefOutputRefCptsCount).CopyTo(payload.Payload, countToAllocate); countToAllocate += sizeof(uint);
                for(int i = 0; i < MicRefOutputRefCptsPayload.Length; i++)
                {
					C1Packet.PayloadToByteArray(MicRefOutputRefCptsPayload[i]).CopyTo(payload.Payload, countToAllocate); countToAllocate += MicRefOutputRefCptsPayload[i].Header.PayloadLength;
                }

                C1Packet.CalculatePayloadLength(ref payload);           
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Reads fields in the order GetPayloadData writes them. With isCopy set, ID, Name and
        /// LocationID are not applied but their bytes are still read, so later offsets stay
        /// aligned. OutputRefID, the output-channel location and both lists are always applied.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.OutputRefCustomProps)
            {
                try
                {
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
    
                    UInt32 countToRetrieve = 0;
    
                    if(!isCopy)
                    {
                    	ID = BitConverter.ToUInt32(payload.Payload, (int)countToRetrieve); 
                    }
                    // The offset moves past the ID even when the ID is not applied.
                    countToRetrieve += sizeof(uint);
                    OutputRefID = BitConverter.ToUInt32(payload.Payload, (int)countToRetrieve); countToRetrieve += sizeof(uint);

                    // The name record is parsed even under isCopy, so the read position follows
                    // GetPayloadData's layout.
                    C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref countToRetrieve);
                    if(!isCopy)
                    {
                    	// Decoded as UTF-8 and passed through the setter, so a decoded name over
                    	// 64 characters is dropped and the old name kept.
                    	Name = Encoding.UTF8.GetString(NamePayload.Payload);
                    }

                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref countToRetrieve);
                    if(!isCopy)
                    {
                        LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
                    }

                    C1Packet.SPayload OutputChannelLocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref countToRetrieve);
                    OutputChannelLocationID.SetPayloadData(OutputChannelLocationIDPayload, isCopy, sendNotifications);             
                    uint exclusionCount = BitConverter.ToUInt32(payload.Payload, (int)countToRetrieve); countToRetrieve += sizeof(uint);
                    // A count larger than the bytes still left is rejected before the array is
                    // allocated, and the throw lands in the catch, which returns false. Example:
                    // 12 bytes left and a count of 1000 throws. The int minus uint subtraction is
                    // evaluated as long, so it cannot wrap.
                    if (exclusionCount > payload.Payload.Length - countToRetrieve)
                    {
                        throw new ArgumentOutOfRangeException("payload");
                    }
                    _ExclusionOutputRefCptsCount = exclusionCount;
                    // The arrays are replaced through the fields, so no list event is raised here,
                    // and each entry is a fresh object filled from its own record.
                    _ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];
                    for(int i = 0; i < _ExclusionOutputRefCptsCount; i++)
                    {
                    	C1Packet.SPayload ExclusionOutputRefCptsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref countToRetrieve);
                        ExclusionOutputRefCpts[i] = new COutputRefCpt();
                    	// A failing entry makes the result false. The remaining entries are still
                    	// read.
                    	if(!ExclusionOutputRefCpts[i].SetPayloadData(ExclusionOutputRefCptsPayload, isCopy, sendNotifications))
                    	{
                        	retVal = false;
                    	}
                    }
 

                    uint micRefCount = BitConverter.ToUInt32(payload.Payload, (int)countToRetrieve); countToRetrieve += sizeof(uint);
                    // The same bounds rule as for the exclusion count, checked against the read
                    // position after the exclusion entries.
                    if (micRefCount > payload.Payload.Length - countToRetrieve)
                    {
                        throw new ArgumentOutOfRangeException("payload");
                    }
                    _MicRefOutputRefCptsCount = micRefCount;
                    _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
                    for(int i = 0; i < _MicRefOutputRefCptsCount; i++)
                    {
                    	C1Packet.SPayload MicRefOutputRefCptsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref countToRetrieve);
                        MicRefOutputRefCpts[i] = new COutputRefCpt();
                    	if(!MicRefOutputRefCpts[i].SetPayloadData(MicRefOutputRefCptsPayload, isCopy, sendNotifications))
                    	{
                        	retVal = false;
                    	}
                    }

                    // Re-enables events and raises one "OutputRefCustomProps" event for the whole
                    // load.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("OutputRefCustomProps");
                    }
                }
                catch
                {
                    // Fields read before a failure keep their new values; only the flag is
                    // restored and false returned.
                    _SendNotification = true;
                    retVal = false;
    
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }            

        
        /// <summary>
        /// Appends a node for this object (its ID and the OutputRefCustomProps type) to the given
        /// parent path and writes the result into LocationID; with addNode false nothing changes.
        /// Example: a 3-node parent path yields a 4-node location with Count 4. nodes must not be
        /// null.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if(addNode)
            {
                CIDNode node = new CIDNode();

                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.OutputRefCustomProps;
    
                CIDNode[] nodeArray = new CIDNode[nodes.Length + 1];
    
                for (int i = 0; i < nodes.Length; i++)
                {
                    nodeArray[i] = nodes[i];
                }
                nodeArray[nodeArray.Length - 1] = node;

                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)(nodeArray.Length);
                LocationID.IDNode = nodeArray;

  		// TotalSize comes from serializing the location after its nodes are set, so this order
  		// must stay; computing it earlier would measure the old path.
  		C1Packet.SPayload locIDPayload;
		LocationID.GetPayloadData(out locIDPayload);
		LocationID.TotalSize = locIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Treats this object's LocationID nodes as a prefix of the requested path. With its own
        /// path [A,B]: a request for [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild
        /// (null in this class), and [A,X] or [A] return null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;

            CLocationID currentLocationID = LocationID;

            if(currentLocationID.Count <= locationid.Count)
            {
                bool found = true;

                for(UInt16 i = 0;i<currentLocationID.Count;i++)
                {
                    if(!currentLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if(found)
                {
                    if(locationid.Count > currentLocationID.Count)
                    {
                        retVal = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }

            return retVal;
        }
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies obj's values
        /// into this instance through SetValues rather than replacing the instance, and returns
        /// false if obj is not a COutputRefCustomProps.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;

            CLocationID currentLocationID = LocationID;

            if(currentLocationID.Count <= locationid.Count)
            {
                bool found = true;

                for(UInt16 i = 0;i<currentLocationID.Count;i++)
                {
                    if(!currentLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if(found)
                {
                    if(locationid.Count > currentLocationID.Count)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if(obj is COutputRefCustomProps)
                        {
                            SetValues((COutputRefCustomProps)obj);
                            retVal = true;
                        }
                    }
                }
            }

            return retVal;
        }

		/// <summary>
		/// Resolves the location only to confirm it points here; the switch reads this instance's
		/// own properties. The case labels are the _PropertyID values, and an unknown ID or an
		/// unmatched location gives null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
            object retVal = null;

            object obj = GetLocalObject(locationid);

            if(obj != null && obj is COutputRefCustomProps)
            {
                switch(propertyid)
                {
                    case 154:
                        retVal = ID;
                        break;
                    case 66080:
                        retVal = OutputRefID;
                        break;
                    case 66092:
                        retVal = Name;
                        break;
                }
            }

            return retVal;
		}

		/// <summary>
		/// Returns true whenever the location resolves, even for an unknown property ID or a value
		/// the setter rejects, such as a 70-character name. Convert.ToUInt32 throws for values it
		/// cannot convert (e.g. -1 raises OverflowException), and nothing here catches it.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
            bool retVal = false;

            object obj = GetLocalObject(locationid);

            if(obj != null && obj is COutputRefCustomProps)
            {
                switch(propertyid)
                {
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 66080:
                        OutputRefID = Convert.ToUInt32(value);
                        break;
                    case 66092:
                        Name = Convert.ToString(value);
                        break;
                }

                retVal = true;
            }

            return retVal;
		}


	protected bool IsValidID(uint id)
	{
        	bool retVal = true;
		
		if(id < 0 ||
			id > uint.MaxValue)
		{
			retVal = false;
		}
		else if (id % 1 != 0 && id != uint.MaxValue)
		{
			retVal = false;
		}

		return retVal;
	}
	protected bool IsValidOutputRefID(uint outputrefid)
	{
        	bool retVal = true;
		
		if(outputrefid < 0 ||
			outputrefid > uint.MaxValue)
		{
			retVal = false;
		}
		else if (outputrefid % 1 != 0 && outputrefid != uint.MaxValue)
		{
			retVal = false;
		}

		return retVal;
	}
	/// <summary>
	/// Rejects null and names longer than 64 UTF-16 characters; an empty string is accepted.
	/// </summary>
	protected bool IsValidName(string name)
	{
        	bool retVal = true;

            if(name == null ||
                name.Length < 0 ||
                name.Length > 64)
            {
                retVal = false;
            }
		
		return retVal;
	}

        /// <summary>
        /// Rebuilds the exclusion list from the current count field with default entries, writing
        /// the field directly instead of going through the property setter.
        /// </summary>
        private void SetExclusionOutputRefCptsArray()
        {            
            _ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];
            for (int i =0; i < _ExclusionOutputRefCptsCount; i++)
            {
                _ExclusionOutputRefCpts[i] = new COutputRefCpt();
            }
        }        
        /// <summary>
        /// Same rebuild for the mic-ref list, sized from its own count field.
        /// </summary>
        private void SetMicRefOutputRefCptsArray()
        {            
            _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
            for (int i =0; i < _MicRefOutputRefCptsCount; i++)
            {
                _MicRefOutputRefCpts[i] = new COutputRefCpt();
            }
        }                
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        public bool OutputChannelLocationIDEquals(CLocationID other)
        {
            return _OutputChannelLocationID.Equals(other);
        }
        
        /// <summary>
        /// Returns false at once on a length mismatch, then compares entries pairwise in order and
        /// stops at the first unequal pair. Two empty arrays are equal, and a null argument throws.
        /// </summary>
        public bool ExclusionOutputRefCptsEquals(COutputRefCpt[] other)
        {
            bool retVal = true;
            if(_ExclusionOutputRefCpts.Length != other.Length)
            {
                return false;
            }
            else
            {
	            for(int i = 0; i < other.Length; i++)
	            {
		            retVal = _ExclusionOutputRefCpts[i].Equals(other[i]);
		            if(!retVal)
		            {
			            break;
		            }
	            }
            }
            return retVal;
        }
        /// <summary>
        /// Same comparison as ExclusionOutputRefCptsEquals, applied to the mic-ref list.
        /// </summary>
        public bool MicRefOutputRefCptsEquals(COutputRefCpt[] other)
        {
            bool retVal = true;
            if(_MicRefOutputRefCpts.Length != other.Length)
            {
                return false;
            }
            else
            {
	            for(int i = 0; i < other.Length; i++)
	            {
		            retVal = _MicRefOutputRefCpts[i].Equals(other[i]);
		            if(!retVal)
		            {
			            break;
		            }
	            }
            }
            return retVal;
        }
        /// <summary>
        /// This class has no child objects, so any path deeper than its own resolves to null; being
        /// virtual, a subclass can override it to descend.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}
		
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}        

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Events fire only with a subscriber and while _SendNotification is on, so a silent
        /// SetPayloadData load emits only its summary event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs (name));
            }
        }
    }
}
