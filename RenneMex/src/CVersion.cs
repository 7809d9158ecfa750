/*
 * Holds a four-part byte version number (Major, Minor, Revision, Build), together with an ID, an
 * opaque FutureData byte block with its length, and a CLocationID path. It serializes all of this
 * to and from a C1Packet payload. Every field except LocationID is written through a setter that
 * clamps or validates and then raises PropertyChanged. FutureData is accepted only if it is no
 * longer than the current FutureDataLength, so the length has to be set before the data.
 * SetLocationNodes builds the location path; GetLocalObject and SetLocalObject match a path
 * against it, and GetValue and SetValue read or write one field by its numeric property ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace RenneMex
{
    /// <summary>
    /// Version data object addressable by a location path. GetLocalObjectFromChild and
    /// SetLocalObjectToChild are virtual hooks that let derived types resolve paths longer than
    /// their own.
    /// </summary>
    public class CVersion : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Byte-packed backing storage for every field except LocationID, which is held in its own
        /// field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SVersion
        {
            public UInt32 ID;  //Unique ID for the instance of this object.
            /// <summary>
            /// Opaque bytes carried through serialization unchanged. The FutureData setter keeps
            /// the array reference rather than copying it.
            /// </summary>
            public Byte[] FutureData;
            public UInt32 FutureDataLength;    //FutureDataLength is the length of the data that is contained within FutureData.
            public Byte Major; //Major is the first number in the Version.
            public Byte Minor; //Minor is the second number in the Version.
            public Byte Revision;  //Revision is the third number in the Version.
            public Byte Build; //Build is the fourth number in the Version.
        }
        /// <summary>
        /// The only backing instance. Setters, SetValues (which writes FutureData directly) and
        /// SetPayloadData all write into it.
        /// </summary>
        private SVersion _Version;
        /// <summary>
        /// Location path of this object. It is created here so SetDefaultValues can reset it in
        /// place, and it is serialized as a nested payload after the version bytes.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData toggles it.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public CVersion()
        {

            // The length is zeroed and FutureData set to an empty, non-null array before any
            // setter runs. IsValidFutureData reads FutureData.Length and would throw on null, and
            // an empty array passes the length check against 0.
            _Version.FutureDataLength = 0;
            _Version.FutureData = new byte[_Version.FutureDataLength];
            SetDefaultValues();

        }
        /// <summary>
        /// Constructor, same as using the default constructor and then SetValues. SeValues does a deep copy ofthe data contained in version.
        /// </summary>
        /// <param name="version">This is the Version that the contents is copied from.</param>
        public CVersion(CVersion version)
            : this()
        {
            // this() applies the defaults first; SetValues then overwrites every field, including
            // LocationID, with copies from the source.
            SetValues(version);
        }
        ~CVersion()
        {
        }

#region Properties
        /// <summary>
        /// Gets or sets the ID. A value rejected by IsValidID is dropped without an event.
        /// </summary>
        public UInt32 ID
        {
            get { return _Version.ID; }
            set
            {
                UInt32 id = value;

                if (id > UInt32.MaxValue) { id = UInt32.MaxValue; }
                if (id < 0) { id = 0; }

                if (IsValidID(id))
                {
                    _Version.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the extra bytes. The array is stored by reference. It is accepted only if
        /// its length does not exceed the current FutureDataLength; for example, a 10-byte array is
        /// ignored while FutureDataLength is 8. A null array throws NullReferenceException inside
        /// IsValidFutureData.
        /// </summary>
        public Byte[] FutureData
        {
            get { return _Version.FutureData; }
            set
            {
                Byte[] futuredata = value;


                if (IsValidFutureData(futuredata))
                {
                    _Version.FutureData = futuredata;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Gets or sets the declared length, clamped to at most 20971520. For example, 30000000 is
        /// stored as 20971520. Lowering it does not trim the FutureData already stored.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get { return _Version.FutureDataLength; }
            set
            {
                UInt32 futuredatalength = value;

                if (futuredatalength > 20971520) { futuredatalength = 20971520; }
                if (futuredatalength < 0) { futuredatalength = 0; }

                if (IsValidFutureDataLength(futuredatalength))
                {
                    _Version.FutureDataLength = futuredatalength;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Major and the other three version parts are bytes, so every value 0..255 passes the
        /// clamps and validators, and each assignment raises an event.
        /// </summary>
        public Byte Major
        {
            get { return _Version.Major; }
            set
            {
                Byte major = value;

                if (major > Byte.MaxValue) { major = Byte.MaxValue; }
                if (major < Byte.MinValue) { major = Byte.MinValue; }

                if (IsValidMajor(major))
                {
                    _Version.Major = major;
                    OnPropertyChanged("Major");
                }
            }
        }

        public Byte Minor
        {
            get { return _Version.Minor; }
            set
            {
                Byte minor = value;

                if (minor > Byte.MaxValue) { minor = Byte.MaxValue; }
                if (minor < Byte.MinValue) { minor = Byte.MinValue; }

                if (IsValidMinor(minor))
                {
                    _Version.Minor = minor;
                    OnPropertyChanged("Minor");
                }
            }
        }

        public Byte Revision
        {
            get { return _Version.Revision; }
            set
            {
                Byte revision = value;

                if (revision > Byte.MaxValue) { revision = Byte.MaxValue; }
                if (revision < Byte.MinValue) { revision = Byte.MinValue; }

                if (IsValidRevision(revision))
                {
                    _Version.Revision = revision;
                    OnPropertyChanged("Revision");
                }
            }
        }

        public Byte Build
        {
            get { return _Version.Build; }
            set
            {
                Byte build = value;

                if (build > Byte.MaxValue) { build = Byte.MaxValue; }
                if (build < Byte.MinValue) { build = Byte.MinValue; }

                if (IsValidBuild(build))
                {
                    _Version.Build = build;
                    OnPropertyChanged("Build");
                }
            }
        }

        /// <summary>
        /// Gets or sets the location path. The setter stores the reference as given, with no
        /// validation and no PropertyChanged event.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set
            {
                _LocationID = value;
            }
        }
#endregion

#region Staic Properties
        /// <summary>
        /// Static metadata per field. The _PropertyID values are the same numbers GetValue and
        /// SetValue switch on, and the Max values match the limits used by the setters.
        /// </summary>
        public static UInt32 ID_Max { get { return ((UInt32)UInt32.MaxValue); } }
        public static UInt32 ID_Min { get { return ((UInt32)0); } }
        public static UInt32 ID_Default { get { return ((UInt32)0); } }
        public static UInt32 ID_Increment { get { return ((UInt32)1); } }
        public static byte ID_Precision { get { return ((byte)1); } }
        public static Boolean ID_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 ID_ArrayCount {get {return((UInt32)0);}}
        public static String ID_Description { get { return ((String)"ID is a value that will uniquely identify an object."); } }
        public static UInt32 ID_PropertyID {get {return((UInt32)154);}}
        /// <summary>
        /// Same 20971520 byte cap that IsValidFutureData applies to the array length.
        /// </summary>
        public static UInt32 FutureData_Max { get { return ((UInt32)20971520); } }
        public static UInt32 FutureData_Min { get { return ((UInt32)0); } }
        public static UInt32 FutureData_Default { get { return ((UInt32)0); } }
        public static UInt32 FutureData_Increment { get { return ((UInt32)1); } }
        public static byte FutureData_Precision { get { return ((byte)1); } }
        public static Boolean FutureData_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 FutureData_ArrayCount { get { return ((UInt32)0); } }
        public static String FutureData_Description { get { return ((String)"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"); } }
        public static UInt32 FutureData_PropertyID { get { return ((UInt32)203); } }
        public static UInt32 FutureDataLength_Max { get { return ((UInt32)20971520); } }
        public static UInt32 FutureDataLength_Min { get { return ((UInt32)0); } }
        public static UInt32 FutureDataLength_Default { get { return ((UInt32)0); } }
        public static UInt32 FutureDataLength_Increment { get { return ((UInt32)1); } }
        public static byte FutureDataLength_Precision { get { return ((byte)1); } }
        public static Boolean FutureDataLength_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 FutureDataLength_ArrayCount { get { return ((UInt32)0); } }
        public static String FutureDataLength_Description { get { return ((String)"FutureDataLength is the length of the data that is contained within FutureData."); } }
        public static UInt32 FutureDataLength_PropertyID { get { return ((UInt32)204); } }
        public static Byte Major_Max { get { return Byte.MaxValue; } }
        public static Byte Major_Min { get { return Byte.MinValue; } }
        public static Byte Major_Default { get { return ((Byte)0); } }
        public static Byte Major_Increment { get { return ((Byte)1); } }
        public static byte Major_Precision { get { return ((byte)1); } }
        public static Boolean Major_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 Major_ArrayCount { get { return ((UInt32)0); } }
        public static String Major_Description { get { return ((String)"Major is the first number in the Version."); } }
        /// <summary>
        /// 65642 is the case label GetValue and SetValue use for Major. Changing one requires
        /// changing the other.
        /// </summary>
        public static UInt32 Major_PropertyID { get { return ((UInt32)65642); } }
        public static Byte Minor_Max { get { return Byte.MaxValue; } }
        public static Byte Minor_Min { get { return Byte.MinValue; } }
        public static Byte Minor_Default { get { return ((Byte)0); } }
        public static Byte Minor_Increment { get { return ((Byte)1); } }
        public static byte Minor_Precision { get { return ((byte)1); } }
        public static Boolean Minor_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 Minor_ArrayCount { get { return ((UInt32)0); } }
        public static String Minor_Description { get { return ((String)"Minor is the second number in the Version."); } }
        public static UInt32 Minor_PropertyID { get { return ((UInt32)65643); } }
        public static Byte Revision_Max { get { return Byte.MaxValue; } }
        public static Byte Revision_Min { get { return Byte.MinValue; } }
        public static Byte Revision_Default { get { return ((Byte)0); } }
        public static Byte Revision_Increment { get { return ((Byte)1); } }
        public static byte Revision_Precision { get { return ((byte)1); } }
        public static Boolean Revision_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 Revision_ArrayCount { get { return ((UInt32)0); } }
        public static String Revision_Description { get { return ((String)"Revision is the third number in the Version."); } }
        public static UInt32 Revision_PropertyID { get { return ((UInt32)65644); } }
        public static Byte Build_Max { get { return Byte.MaxValue; } }
        public static Byte Build_Min { get { return Byte.MinValue; } }
        public static Byte Build_Default { get { return ((Byte)0); } }
        public static Byte Build_Increment { get { return ((Byte)1); } }
        public static byte Build_Precision { get { return ((byte)1); } }
        public static Boolean Build_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 Build_ArrayCount { get { return ((UInt32)0); } }
        public static String Build_Description { get { return ((String)"Build is the fourth number in the Version."); } }
        public static UInt32 Build_PropertyID { get { return ((UInt32)65645); } }
#endregion

#region Methods
        /// <summary>
        /// Resets every field through its setter; it is virtual and is called from the constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ((UInt32)0);

            // The empty array is assigned before the length drops to 0, and an empty array passes
            // the length check whatever the current length is.
            FutureData = (new List<Byte>()).ToArray();
            FutureDataLength = ((UInt32)0);
            Major = ((Byte)0);
            Minor = ((Byte)0);
            Revision = ((Byte)0);
            Build = ((Byte)0);
            // Resets the existing location object in place rather than replacing it.
            LocationID.SetDefaultValues();
        }
        
        /// <summary>
        /// Does a deep copy of the Version.
        /// </summary>
        /// <param name="version">This is the Version that the contents is copied from.</param>
        public void SetValues(CVersion version)
        {
            // Copies from another version. A null argument throws NullReferenceException.
            ID = version.ID;
            // Writes the backing field directly, which skips IsValidFutureData. The source's bytes
            // are therefore taken even when this object's current FutureDataLength is smaller than
            // the source's array.
            _Version.FutureData = new byte[version.FutureData.Length];
            // Copies the bytes into the fresh array through the getter, so the two objects do not
            // share FutureData.
            version.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = version.FutureDataLength;
            Major = version.Major;
            Minor = version.Minor;
            Revision = version.Revision;
            Build = version.Build;
            // Replaces the location with a new CLocationID built from the source's, rather than
            // sharing the source's instance.
            LocationID = new CLocationID(version.LocationID);
        }

        /// <summary>
        /// Compares ID, FutureDataLength, the four version bytes and LocationID through its Equals.
        /// The contents of the FutureData array are not compared, only the declared length.
        /// </summary>
        public override bool Equals(object other)
        {
            if ((other is CVersion) &&
(_Version.ID == ((CVersion)other)._Version.ID) &&
(_Version.FutureDataLength == ((CVersion)other)._Version.FutureDataLength) &&
(_Version.Major == ((CVersion)other)._Version.Major) &&
(_Version.Minor == ((CVersion)other)._Version.Minor) &&
(_Version.Revision == ((CVersion)other)._Version.Revision) &&
(_Version.Build == ((CVersion)other)._Version.Build) &&
(_LocationID.Equals(((CVersion)other)._LocationID))) { return true; }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid() { return IsValidID(_Version.ID) || IsValidFutureData(_Version.FutureData) || IsValidFutureDataLength(_Version.FutureDataLength) || IsValidMajor(_Version.Major) || IsValidMinor(_Version.Minor) || IsValidRevision(_Version.Revision) || IsValidBuild(_Version.Build); }


        /// <summary>
        /// Puts the object contents into an payload.
        /// </summary>
        /// <param name="payload">This is an out variable that is where the contents are put.</param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;
            // Outer payload tagged as Version; SetPayloadData checks this tag before reading
            // anything.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Version, 7);

            try
            {
                C1Packet.SPayload futuredataPayload;
                // FutureData is wrapped in its own BinaryBlob payload, so a reader can find its
                // end from the nested header.
                C1Packet.InitPayload(out futuredataPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
                futuredataPayload.Payload = _Version.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredataPayload);

                C1Packet.SPayload locationidPayload;
                // The location path is serialized first so its length is known when the buffer is
                // sized.
                _LocationID.GetPayloadData(out locationidPayload);

                uint total = 0;
                uint payloadSize = 0;

                // Layout: 4 bytes ID, nested blob, 4 bytes FutureDataLength, 4 single bytes
                // Major/Minor/Revision/Build, nested location. With an empty blob, the size is 12
                // plus both nested lengths.
                payloadSize = (UInt32)(4 /*Variables size*/ + futuredataPayload.Header.PayloadLength + 4 + 1 + 1 + 1 + 1 + locationidPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadSize];



                // ID occupies offsets 0 to 3, in BitConverter's byte order.
                BitConverter.GetBytes(_Version.ID).CopyTo(payload.Payload, total);
                total += 4;

                // The blob starts at offset 4, and the offset advances by its header length.
                C1Packet.PayloadToByteArray(futuredataPayload).CopyTo(payload.Payload, total);
                total += (UInt32)futuredataPayload.Header.PayloadLength;

                // The declared length is written separately from the blob's own length.
                BitConverter.GetBytes(_Version.FutureDataLength).CopyTo(payload.Payload, total);
                total += 4;

                // One byte per part, in Major, Minor, Revision, Build order. SetPayloadData reads
                // them back in the same order.
                payload.Payload[total++] = _Version.Major;
                payload.Payload[total++] = _Version.Minor;
                payload.Payload[total++] = _Version.Revision;
                payload.Payload[total++] = _Version.Build;

                // The location payload is the last item and ends at the end of the buffer.
                C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, total);
                total += (UInt32)locationidPayload.Header.PayloadLength;

                // Recomputes the outer header length after all fields are in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the helpers becomes a false return, possibly leaving the
                // payload partly filled.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Sets the object's contents from an payload.
        /// </summary>
        /// <param name="payload">This is an in variable that has the contents for this object.</param>
        /// <param name="isCopy">Default value is "false". If set to "true", a copy operation will be performed, meaning items such as object IDs will not be copied.</param>
        /// <param name="sendNotifications">Default value is "true". If set to "false", when setting the data members, the OnPropertyChange will NOT be called.</param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean retVal = true;

            // A wrong payload type returns false with no field changed.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Version)
            {
                try
                {
                    C1Packet.SPayload locationid;
                    C1Packet.SPayload futuredata;
                   
                    // Silences per-field events until the whole payload has been applied.
                    if (sendNotifications == false) { _SendNotification = false; }

                    uint total = 0;

                    // Copy mode keeps this object's ID, but the 4 ID bytes are still skipped.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)total);
                    }

                    total += 4;
                    // Reads the nested blob and advances `total` past it.
                    futuredata = C1Packet.ByteArrayToPayload(payload.Payload, ref total);
                    // The length is first set to the blob's actual size so the FutureData setter's
                    // "length not above FutureDataLength" check accepts the array. For example,
                    // with a 12-byte blob it becomes 12, the data is stored, and the next line
                    // then applies the serialized value.
                    FutureDataLength = (UInt32)futuredata.Payload.Length;
                    FutureData = futuredata.Payload;
                    // The declared length read from the stream replaces the temporary value. If it
                    // is smaller than the blob, the data already stored stays as is.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)total);
                    total += 4;
                    // The four version bytes follow the declared length, one byte each.
                    Major = payload.Payload[total++];
                    Minor = payload.Payload[total++];
                    Revision = payload.Payload[total++];
                    Build = payload.Payload[total++];
                    // The location payload is always read, but it is applied only when not in copy
                    // mode. A copy therefore keeps this object's own location.
                    locationid = C1Packet.ByteArrayToPayload(payload.Payload, ref total);

                    if (isCopy == false)
                    {
                        // Passes the same copy and notification flags down to the location object.
                        LocationID.SetPayloadData(locationid, isCopy, sendNotifications);
                    }
               
                    // Quiet mode ends with one event named "Version" in place of the suppressed
                    // per-field events.
                    if (sendNotifications == false) 
                    { 
                        _SendNotification = true;
                        OnPropertyChanged("Version");
                    }
                }
                catch
                {
                    // Re-enables notifications on failure. Fields assigned before the exception
                    // keep their new values.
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
        /// Builds this object's location as the given parent path plus one node made of this ID and
        /// the Version type. For example, a 2-node path becomes 3 nodes with Count 3. With addNode
        /// false, nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
				CIDNode  node = new  CIDNode();
				node.ObjectID = ID;
				node.Type = ((ushort)Constants.EDataType.Version);

                // A new array is allocated, so the caller's array is not modified.
                CIDNode[] tmpNodes = new CIDNode[nodes.Length + 1];

				 for (int ii = 0; ii < nodes.Length; ii++) 
                {
                   tmpNodes[ii] = nodes[ii];
				}

                tmpNodes[tmpNodes.Length -1] = node;

                // Each field of the location is set before GetPayloadData is called below.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)tmpNodes.Length;

                LocationID.IDNode = tmpNodes;
                C1Packet.SPayload  locationid;
                // TotalSize is taken from the serialized location's length, so it is computed only
                // after IDNode and Count are set.
                LocationID.GetPayloadData(out locationid);
                LocationID.TotalSize = locationid.Header.PayloadLength;
           
            }
        }
		// If the object or one of it's children has the same location ID the object will be returned, otherwise null will be returned.
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnObject = null;
           
            CLocationID thisLocationID = LocationID;
            // A query shorter than this object's own path can never name it or a child.
            if (thisLocationID.Count <= locationid.Count)
            {
                bool identical = true;
                for (ushort ii = 0; ii < thisLocationID.Count; ii++)
                {
                    // Compares node by node using CIDNode.Equals and stops at the first
                    // difference.
                    if (!thisLocationID.IDNode[ii].Equals(locationid.IDNode[ii]))
                    {
                        identical = false;
                        break;
                    }
                }
                if (identical)
                {
                    // Extra nodes beyond this object's path address a descendant, so the search is
                    // delegated to the child hook.
                    if (locationid.Count > thisLocationID.Count)
                    {
                        returnObject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnObject = (object)this;
                    }
                }
            }

            return returnObject;
        }

		// If the object or one of it's children has the same location ID the object will be set, otherwise nothing will happen and false will be returned.
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
                bool returnValue = false;
           
            CLocationID thisLocationID = LocationID;
            if (thisLocationID.Count <= locationid.Count)
            {
                 bool identical = true;
                for (ushort ii = 0; ii < thisLocationID.Count; ii++)
                {
                    if (!thisLocationID.IDNode[ii].Equals(locationid.IDNode[ii]))
                    {
                        identical = false;
                        break;
                    }
                }
                if (identical)
                {
                    if (locationid.Count > thisLocationID.Count)
                    {
                       returnValue = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Objects of any other type are ignored, and the method returns false.
                        if(obj is CVersion)
                        {
                            SetValues((CVersion)obj);
                            returnValue = true;
                        }
                    }
                }
            }

            return returnValue;
        }


        /// <summary>
        /// Resolves the path, then returns the field named by propertyid as a boxed value. An
        /// unknown ID or an unmatched path returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object retVal = null;

            object currentObject = GetLocalObject(locationid);
            if (currentObject != null)
            {
                if (currentObject is CVersion)
                {

                    // The case labels are the same numbers as the static *_PropertyID members.
                    switch (propertyid)
                    {
                        case 154:
                            retVal = ID;
                            break;

                        case 203:
                            retVal = FutureData;
                            break;

                        case 204:
                            retVal = FutureDataLength;
                            break;

                        case 65642:
                            retVal = Major;
                            break;

                        case 65643:
                            retVal = Minor;
                            break;

                        case 65644:
                            retVal = Revision;
                            break;

                        case 65645:
                            retVal = Build;
                            break;

                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Resolves the path, converts value to the field's type and assigns it through the setter.
        /// Convert can throw InvalidCastException, FormatException or OverflowException, and the
        /// Byte[] cast throws InvalidCastException for any other non-null type.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;

            object currentObject = GetLocalObject(locationid);
            if (currentObject != null)
            {
                if (currentObject is CVersion)
                {

                    switch (propertyid)
                    {
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;

                        case 203:
                            FutureData = (Byte[])value;
                            break;

                        case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;

                        case 65642:
                            Major = Convert.ToByte(value);
                            break;

                        case 65643:
                            Minor = Convert.ToByte(value);
                            break;

                        case 65644:
                            Revision = Convert.ToByte(value);
                            break;

                        case 65645:
                            Build = Convert.ToByte(value);
                            break;

                    }



                    // True means only that the path matched. It is returned even for an unknown
                    // property ID or when the setter ignored the value.
                    retVal = true;
                }
            }

            return retVal;
        }
        /// <summary>
        /// Checks the ID against the bounds listed by ID_Min and ID_Max.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            if (id < 0 || id > UInt32.MaxValue)
            {
                retVal = false;
            }
            else
            {
                if (((id % 1) != 0) && (id != UInt32.MaxValue))
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// The array may be no longer than the current FutureDataLength and no longer than 20971520
        /// bytes. This is why the length must be set before FutureData.
        /// </summary>
        protected bool IsValidFutureData(Byte[] futuredata)
        {
            bool retVal = true;

            if (futuredata.Length > _Version.FutureDataLength || futuredata.Length > 20971520)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Accepts 0..20971520; the setter clamps into this range before calling.
        /// </summary>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool retVal = true;

            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                retVal = false;
            }
            else
            {
                if (((futuredatalength % 1) != 0) && (futuredatalength != 20971520))
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// A byte always lies between Byte.MinValue and Byte.MaxValue, so every value passes this
        /// check and the other version-part checks.
        /// </summary>
        protected bool IsValidMajor(Byte major)
        {
            bool retVal = true;

            if (major < Byte.MinValue || major > Byte.MaxValue)
            {
                retVal = false;
            }
            else
            {
                if (((major % 1) != 0) && (major != Byte.MaxValue))
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        protected bool IsValidMinor(Byte minor)
        {
            bool retVal = true;

            if (minor < Byte.MinValue || minor > Byte.MaxValue)
            {
                retVal = false;
            }
            else
            {
                if (((minor % 1) != 0) && (minor != Byte.MaxValue))
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        protected bool IsValidRevision(Byte revision)
        {
            bool retVal = true;

            if (revision < Byte.MinValue || revision > Byte.MaxValue)
            {
                retVal = false;
            }
            else
            {
                if (((revision % 1) != 0) && (revision != Byte.MaxValue))
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        protected bool IsValidBuild(Byte build)
        {
            bool retVal = true;

            if (build < Byte.MinValue || build > Byte.MaxValue)
            {
                retVal = false;
            }
            else
            {
                if (((build % 1) != 0) && (build != Byte.MaxValue))
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Delegates to CLocationID.Equals for the stored location.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for derived types that contain children; the base has none and returns null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid) 
        {
            return null;
        }
        /// <summary>
        /// Child counterpart of SetLocalObject; the base returns false because it has no children.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) 
        {
            return false;
        }

    #endregion



#region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion

    }
}
