using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex {
    /// <summary>
    /// One equalizer band addressed by a CLocationID path. It serializes as a type 97 payload.
    /// GetValue and SetValue reach EqFilter, ID, FutureData and FutureDataLength through property
    /// ids 94, 154, 203 and 204.
    /// </summary>
    public class CEQBand : IRRoomRObj, INotifyPropertyChanged {
        /// <summary>
        /// Holder only. GetPayloadData writes fields one by one, so the struct layout does not
        /// define the wire format.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct SEQBand {
            /// <summary>
            /// EqFilter is the band for a graphic equalizer.
            ///                   band 0 = 32.25Hz, band 1 = 62.5Hz, band 2 = 125Hz, band 3 = 250Hz, band 4 = 500, band 5 = 1kHz, band 6 = 2kHz, band 7 = 4kHz, band 8 = 8kHz, band 9 = 16kHz.
            /// EqFilter ranges from -12.000000 to 12.000000
            ///                   EqFilter has a default value of 0.000000
            ///                   The EqFilter property is described as n/a
            /// </summary>
            public decimal EqFilter;

            /// <summary>
            /// ID is a value that will uniquely identify an object. This value is needed when cross referencing objects.
            ///                   Not all objects that are contained in a location need an ID.
            /// used by any object to uniquely identify that object within a location so that
            ///                   it can be referenced by another object.
            /// ID ranges from 0 to 4,294,967,295
            ///                   ID has a default value of 0
            ///                   The ID property is described as n/a
            /// </summary>
            public uint ID;
            
            /// <summary>
            /// FutureData is an array of bytes that is used to hold data that is not properly recognized by the current, but is from a compatible newer version
            /// used to hold data that is a newer version than the object holding the data
            /// FutureData ranges from 0 to 20,971,520
            ///                   FutureData has a default value of 0
            ///                   The FutureData property is described as n/a
            /// </summary>
            public byte[] FutureData;

            /// <summary>
            /// FutureDataLength is the length of the data that is contained within FutureData.
            /// FutureDataLength ranges from 0 to 20,971,520
            ///                   FutureDataLength has a default value of 0
            /// </summary>
            public uint FutureDataLength;
        }
        
	    /// <summary>
        /// the SEQBand structure contains all the state and configuration values for the object
        /// </summary>
        private SEQBand _EQBand;

        /// <summary>
        /// the LocationID instance contains all the location information for the object
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// SetPayloadData sets this false when notifications are suppressed, so a bulk load raises
        /// one "EQBand" event instead of one per property.
        /// </summary>
        private bool _SendNotification = true;

        #region Default .Ctor

        /// <summary>
        /// Default constructor
        /// </summary>
        public CEQBand() {
        // FutureData starts as a zero-length array rather than null, so IsValidFutureData can read
        // its Length.
        _EQBand.FutureDataLength = 0;
        _EQBand.FutureData = new byte[_EQBand.FutureDataLength];

            SetDefaultValues();
        }

        #endregion

        #region Copy .Ctor

        /// <summary>
        /// Copy constructor from object of same type
        /// </summary>
        public CEQBand(CEQBand eqband)
            : this() {
            SetValues(eqband);
        }

        #endregion

        #region .Dtor

        ~CEQBand() {
        }

        #endregion

        #region Interface Functions

        /// <summary>
        /// EqFilter is the band for a graphic equalizer.
        ///                   band 0 = 32.25Hz, band 1 = 62.5Hz, band 2 = 125Hz, band 3 = 250Hz, band 4 = 500, band 5 = 1kHz, band 6 = 2kHz, band 7 = 4kHz, band 8 = 8kHz, band 9 = 16kHz.
        /// described as n/a
        /// </summary>
        public decimal EqFilter {
            get {
                return _EQBand.EqFilter; 
            }
            set {
                decimal temp = value;
                // Out-of-range values are clamped, not rejected: 15.5 is stored as 12 and -20 as
                // -12.
                if(temp > 12.000000m) {
                    temp = 12.000000m;
                }
                if(temp < -12.000000m) {
                    temp = -12.000000m;
                }
                if(IsValidEqFilter(temp)) {
                    _EQBand.EqFilter = temp;
                    OnPropertyChanged("EqFilter");
                }
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object. This value is needed when cross referencing objects.
        ///                   Not all objects that are contained in a location need an ID.
        /// </summary>
		public uint ID {
			get {
				return _EQBand.ID; 
			}
			set {
				uint temp = value;
                if (temp > 4294967295) {
                    temp = 4294967295;
                }
                if (temp < 0) {
                    temp = 0;
                }
	            if(IsValidID(temp)) {
					_EQBand.ID = temp;
					OnPropertyChanged("ID");
	            }
			}
		}

	    /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object
        ///                      that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData {
            get {
                return _EQBand.FutureData;
            }
            set {
                byte[] temp = value;
                // The array is ignored without notice when it is longer than the current
                // FutureDataLength or than 20,971,520 bytes (20 × 1024 × 1024). To assign a longer
                // array, set FutureDataLength first. A null array throws when its Length is read.
                if(IsValidFutureData(temp)) {
                    _EQBand.FutureData = temp;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        
	    /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public uint FutureDataLength {
            get {
                return _EQBand.FutureDataLength; 
            }
            set {
                uint temp = value;
                // Values above 20,971,520 are clamped to that limit. Lowering the length does not
                // trim an array already stored.
                if (temp > 20971520) {
                    temp = 20971520;
                }
                if (temp < 0) {
                    temp = 0;
                }
                if(IsValidFutureDataLength(temp)) {
                    _EQBand.FutureDataLength = temp;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        
        public CLocationID LocationID {
            get { 
                return _LocationID; 
            }
            // Stores the given instance itself, not a copy, and raises no PropertyChanged event.
            set {
                _LocationID = value;
            }
        }
        
    #region Property Definitions
        /// <summary>
        /// Each _PropertyID value below must match a case label in GetValue and SetValue.
        /// </summary>
        public static decimal EqFilter_Max {
            get {
                return 12.000000m;
            }
        }

        public static decimal EqFilter_Min {
            get {
                return -12.000000m;
            }
        }

        public static decimal EqFilter_Default {
            get {
                return 0.000000m;
            }
        }

        public static decimal EqFilter_Increment {
            get {
                return 1.000000m;
            }
        }

        public static byte EqFilter_Precision {
            get {
                return 1;
            }
        }

        public static bool EqFilter_ReadOnly {
            get {
                return false;
            }
        }

        public static uint EqFilter_ArrayCount {
            get {
                return 0;
            }
        }

        public static string EqFilter_Description {
            get {
                return "EqFilter is the band for a graphic equalizer. band 0 = 32.25Hz, band 1 = 62.5Hz, band 2 = 125Hz, band 3 = 250Hz, band 4 = 500, band 5 = 1kHz, band 6 = 2kHz, band 7 = 4kHz, band 8 = 8kHz, band 9 = 16kHz.";
            }
        }

        public static uint EqFilter_PropertyID {
            get {
                return 94;
            }
        }
        public static uint ID_Max {
            get {
                return 4294967295;
            }
        }

        public static uint ID_Min {
            get {
                return 0;
            }
        }

        public static uint ID_Default {
            get {
                return 0;
            }
        }

        public static uint ID_Increment {
            get {
                return 1;
            }
        }

        public static byte ID_Precision {
            get {
                return 1;
            }
        }

        public static bool ID_ReadOnly {
            get {
                return false;
            }
        }

        public static uint ID_ArrayCount {
            get {
                return 0;
            }
        }

        public static string ID_Description {
            get {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        public static uint ID_PropertyID {
            get {
                return 154;
            }
        }
        public static uint FutureData_Max {
            get {
                return 20971520;
            }
        }

        public static uint FutureData_Min {
            get {
                return 0;
            }
        }

        public static uint FutureData_Default {
            get {
                return 0;
            }
        }

        public static uint FutureData_Increment {
            get {
                return 1;
            }
        }

        public static byte FutureData_Precision {
            get {
                return 1;
            }
        }

        public static bool FutureData_ReadOnly {
            get {
                return false;
            }
        }

        public static uint FutureData_ArrayCount {
            get {
                return 0;
            }
        }

        public static string FutureData_Description {
            get {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        }

        public static uint FutureData_PropertyID {
            get {
                return 203;
            }
        }
        public static uint FutureDataLength_Max {
            get {
                return 20971520;
            }
        }

        public static uint FutureDataLength_Min {
            get {
                return 0;
            }
        }

        public static uint FutureDataLength_Default {
            get {
                return 0;
            }
        }

        public static uint FutureDataLength_Increment {
            get {
                return 1;
            }
        }

        public static byte FutureDataLength_Precision {
            get {
                return 1;
            }
        }

        public static bool FutureDataLength_ReadOnly {
            get {
                return false;
            }
        }

        public static uint FutureDataLength_ArrayCount {
            get {
                return 0;
            }
        }

        public static string FutureDataLength_Description {
            get {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        }

        public static uint FutureDataLength_PropertyID {
            get {
                return 204;
            }
        }
    #endregion

        /// <summary>
        /// SetDefaultValues sets each member of the class to it's default value as defined in the object definition
        /// </summary>
        public virtual void SetDefaultValues() {
            EqFilter = 0.000000m;
            ID = 0;
            // The empty array is assigned before FutureDataLength is reset, so the length check
            // passes whatever the current length is.
            FutureData = new byte[0];
            FutureDataLength = 0;
            LocationID.SetDefaultValues();

        }

        /// <summary>
        /// SetValues copies the values of each member of the parameter into the corresponding object member for this instance
        /// </summary>
        /// <param name="eqband">Object from which to copy values</param>
        public void SetValues(CEQBand eqband) {
            EqFilter = eqband.EqFilter;
            ID = eqband.ID;
            /* source type is byte[] */
            _EQBand.FutureData = new byte[eqband.FutureData.Length];
            // The array was allocated through the backing field just above, bypassing
            // IsValidFutureData. That check would reject a source array longer than this object's
            // current FutureDataLength. The bytes are then copied so the two objects do not share
            // an array, and no FutureData event is raised.
            eqband.FutureData.CopyTo(FutureData,0);

            FutureDataLength = eqband.FutureDataLength;
            // A new CLocationID built from the source's, so this object never holds the source's
            // instance.
            LocationID = new CLocationID(eqband.LocationID);
        }


        /// <summary>
        /// Determines if two objects have the same state
        /// </summary>
        /// <param name="other">The object to compare to 'this'</param>
        /// <returns>true if 'other' is the same type as 'this' and have the same values for each member, otherwise false</returns>
        public override bool Equals(object other) {
            // FutureData bytes are not compared, only FutureDataLength; LocationID is compared
            // through CLocationID.Equals.
            return (other is CEQBand) && 
				(_EQBand.EqFilter == ((CEQBand)other)._EQBand.EqFilter) &&
				(_EQBand.ID == ((CEQBand)other)._EQBand.ID) &&
                (_EQBand.FutureDataLength == ((CEQBand)other)._EQBand.FutureDataLength) &&
			    _LocationID.Equals(((CEQBand)other)._LocationID);
        }

        /// <summary>
        /// Calculates hash code for this object
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid checks to see if the entire object was set to valid values
        /// </summary>
        /// <returns><b>true</b> if all member values are valid as defined in the member specification, otherwise false</returns>
        public virtual bool IsValid() {
            return (IsValidEqFilter(_EQBand.EqFilter) || 
                    IsValidID(_EQBand.ID) || 
                    IsValidFutureData(_EQBand.FutureData) || 
                    IsValidFutureDataLength(_EQBand.FutureDataLength));
        }



        /// <summary>
        /// GetPayloadData returns a C1Packet payload that is populated with the contents of this class
        /// </summary>
        /// <returns><b>true</b> if the payload was built, otherwise <b>false</b></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool success = true;
            // Type 97 must match the check in SetPayloadData and the node type added by
            // SetLocationNodes.
            C1Packet.InitPayload(out payload, 97, 7);
            try {

                C1Packet.SPayload futuredataPayload;
                // FutureData travels as a nested payload so the reader can find its end without
                // knowing its size in advance.
                C1Packet.InitPayload(out futuredataPayload, 9, 1);

                futuredataPayload.Payload = _EQBand.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredataPayload);
                C1Packet.SPayload locationPayload;
                _LocationID.GetPayloadData(out locationPayload);
                uint index = 0;

                // 16 bytes for the EqFilter slot, 4 for ID, the nested future-data payload, 4 for
                // FutureDataLength and the nested location payload. With nested payloads of 8 and
                // 30 bytes: 4 + 16 + 8 + 4 + 30 = 62 bytes.
                uint payloadLength = (uint)(4 + 16 + futuredataPayload.Header.PayloadLength + 4 + locationPayload.Header.PayloadLength);
                
                payload.Payload = new byte[payloadLength];
                // The value is written as a 4-byte single at the start of a 16-byte slot, and the
                // other 12 bytes stay zero. SetPayloadData reads it back with ToSingle from the
                // same offset, so both sides must change together.
                BitConverter.GetBytes((float)_EQBand.EqFilter).CopyTo(payload.Payload, index);
                index += 16; // sizeof(decimal) == 16

                BitConverter.GetBytes(_EQBand.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                C1Packet.PayloadToByteArray(futuredataPayload).CopyTo(payload.Payload, index);
                index += futuredataPayload.Header.PayloadLength;
                BitConverter.GetBytes(_EQBand.FutureDataLength).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                C1Packet.PayloadToByteArray(locationPayload).CopyTo(payload.Payload, index);
                index += locationPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                // Any exception yields false. The payload header was already set by InitPayload,
                // but its byte array may be unset or partly filled.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// SetPayloadData sets the internal values of this class (member variables of class)
        ///     to values that are stored in the payload that is passed in
        /// </summary>
        /// <param name="payload">Payload that was formed from a packed structure</param>
        /// <returns><b>true</b> if the payload is defined for this object and the object was set, otherwise <b>false</b></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
            bool success = true;
            // Other payload types return false with no field changed.
            if (payload.Header.PayloadType == 97) {
                try {
                    // With notifications off, individual setters stay silent and a single "EQBand"
                    // event is raised after all fields are read.
                    if (!sendNotifications) {
                        _SendNotification = false;
                    }
                    C1Packet.SPayload tempPayload;
                    
                    uint index = 0;
                    
                    EqFilter = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16; // sizeof(decimal) == 16

                    // A copy keeps this object's own ID and LocationID. The ID bytes are still
                    // skipped so later offsets line up.
                    if(!isCopy) {                    
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(uint);
                    
                    tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Length is set to the array size first so the FutureData setter's length
                    // check accepts the array. The explicit length field read next then overwrites
                    // it.
                    FutureDataLength = (uint)tempPayload.Payload.Length;
                    FutureData = tempPayload.Payload;

                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);
                    // The location payload is parsed even on a copy, but applied only when isCopy
                    // is false.
                    tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if(!isCopy) {
                        LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                    }
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("EQBand");
                    }
                } catch {
                    _SendNotification = true;
                    success = false;
                }
            } else {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// SetLocationNodes sets the key location nodes list
        /// </summary>
        /// <param name="nodes">List of nodes to set</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode  = true) {
			// Builds this object's location as the parent's path plus one node of type 97 carrying
			// ID, so ID must be set before this call. When addNode is false nothing changes.
			// Example: a 2-node parent path gives Count 3, with this node last.
			if (addNode) {
                CIDNode locationNode = new CIDNode();
                locationNode.ObjectID = ID;
                locationNode.Type = 97;
                CIDNode[] temp = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++) {
                    temp[i] = nodes[i];
                }
                temp[temp.Length - 1] = locationNode;
                LocationID.VersionNumber = 1;
                // The byte cast keeps only the low 8 bits, so Count is exact only for paths of up
                // to 255 nodes.
                LocationID.Count = (byte)temp.Length;
                LocationID.IDNode = temp;
                C1Packet.SPayload locationIDPayload;
                // TotalSize comes from serializing the location, so it must be computed after
                // IDNode and Count are set.
                LocationID.GetPayloadData(out locationIDPayload);
                LocationID.TotalSize = locationIDPayload.Header.PayloadLength;
			}

        }

        /// <summary>
        /// GetLocalObject gets a local object based on the location id passed in relative to this current 
        /// object using the location ID of this object as the root if they are not the same.
        /// </summary>
        /// <param name="locationid">The location within this object to get the local object from</param>
        /// <returns>An instance of the local object if they location is valid for this object, else null.</returns>
        public virtual object GetLocalObject(CLocationID locationid) {
            object obj = null;
            CLocationID thislocation = LocationID;
            // Matches when this location is a prefix of the requested one. Example with this
            // object at [A,B]: a request for [A,B] returns this, and [A,B,C] goes to
            // GetLocalObjectFromChild. Requests for [A] or [A,X] return null.
            if(thislocation.Count <= locationid.Count) {
                bool valid = true;
                for(ushort i=0;i<thislocation.Count;i++) {
                    if(!thislocation.IDNode[i].Equals(locationid.IDNode[i])) {
                        valid = false;
                        break;
                    }
                }
                if(valid) {
                    if(locationid.Count > thislocation.Count) {
                        obj = GetLocalObjectFromChild(locationid);
                    } else {
                        obj = this;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// SetLocalObject sets a local object within this object based on the location id and the object passed in
        /// </summary>
        /// <param name="locationid">The location within this object to set the local object to</param>
        /// <param name="obj">Object to be set</param>
        /// <returns><b>true</b> if the object was set, <b>false</b> if it was not.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj) {
            bool success = false;
            CLocationID thislocation = LocationID;
            if(thislocation.Count <= locationid.Count) {
                bool valid = true;
                for(ushort i=0;i<thislocation.Count;i++) {
                    if(!thislocation.IDNode[i].Equals(locationid.IDNode[i])) {
                        valid = false;
                        break;
                    }
                }
                if(valid) {
                    if(locationid.Count > thislocation.Count) {
                        success = SetLocalObjectToChild(locationid, obj);
                    } else if(obj is CEQBand) {
                        SetValues((CEQBand)obj);
                        success = true;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// GetValue gets a value from an object contained by this by getting the object with it's locationid
        /// and obtaining the value requested based on its property id. 
        /// </summary>
        /// <param name="locationid">The location of the object (relative to this one) to get the value from.</param>
        /// <param name="propertyid">The property id of the value to get from the object specified by the location id.</param>
        /// <returns>the value of the requested value if there was a valid value and object to get it from, else null.</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid) {
            object value = null;
            object obj = GetLocalObject(locationid);
            if(obj != null && obj is CEQBand) {
                // Reads this instance's properties; unknown property ids return null. Id 203
                // returns the stored array itself, not a copy.
                switch(propertyid) {
                    case 94:
                        value = EqFilter;
                        break;

                    case 154:
                        value = ID;
                        break;

                    case 203:
                        value = FutureData;
                        break;

                    case 204:
                        value = FutureDataLength;
                        break;

                }
            }
            return value;
        }

        /// <summary>
        /// SetValue sets a value in an object contained by this by getting the object with it's locationid
        /// and setting the value based on its propertyid
        /// </summary>
        /// <param name="locationid">The location of the object (relative to this one) to set the value in.</param>
        /// <param name="propertyid">The property id of the value to set the value in.</param>
        /// <param name="value">Value to set</param>
        /// <returns>the <b>true</b> if the object was set, else <b>false</b>.</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value) {
            bool success = false;
            object obj = GetLocalObject(locationid);
            if(obj != null && obj is CEQBand) {
                // Convert.ToDecimal and Convert.ToUInt32 throw on values they cannot convert, and
                // the byte[] cast throws on other types. These exceptions propagate to the caller.
                switch(propertyid) {
                    case 94:
                        EqFilter = Convert.ToDecimal(value);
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

                }
                // true means only that the location resolved. An unknown property id, or a value
                // the setter clamps or ignores, still returns true.
                success = true;
            }
            return success;
        }
        
        #endregion
        #region Member Validation        
        /// <summary>
        /// IsValidEqFilter is the band for a graphic equalizer.
        ///                   band 0 = 32.25Hz, band 1 = 62.5Hz, band 2 = 125Hz, band 3 = 250Hz, band 4 = 500, band 5 = 1kHz, band 6 = 2kHz, band 7 = 4kHz, band 8 = 8kHz, band 9 = 16kHz.
        /// described as n/a
        /// </summary>
        protected bool IsValidEqFilter(decimal eqfilter) {
            bool valid = true;
            
            // Range is -12 to 12 inclusive. The EqFilter setter clamps first, so values arriving
            // from it always pass.
            if ((eqfilter < -12.000000m) || (eqfilter > 12.000000m)) {
                valid = false;
            } else if (((int)eqfilter - -12) % 1 != 0 && (int)eqfilter != 12.000000m) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// IsValidID is a value that will uniquely identify an object. This value is needed when cross referencing objects.
        ///                   Not all objects that are contained in a location need an ID.
        /// described as n/a
        /// </summary>
        protected bool IsValidID(uint id) {
            bool valid = true;
            if ((id < 0) || (id > 4294967295)) {
                valid = false;
            } else if ((id - 0) % 1 != 0 && id != 4294967295) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// IsValidFutureData will hold envelopes of a version newer than the current version of object
        ///                      that contains this data so there is no data loss
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata) {
            bool valid = true;
            if (futuredata.Length > _EQBand.FutureDataLength || futuredata.Length > 20971520) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// IsValidFutureDataLength is the length of the data that is contained within FutureData.
        /// described as n/a
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength) {
            bool valid = true;
            if ((futuredatalength < 0) || (futuredatalength > 20971520)) {
                valid = false;
            } else if ((futuredatalength - 0) % 1 != 0 && futuredatalength != 20971520) {
                valid = false;
            }
            return valid;
        }
        #endregion
        
        public bool LocationIDEquals(CLocationID other) {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Hook for types that hold nested objects. Here it returns null, so locations longer than
        /// this object's own resolve to nothing.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid) {
            return null;
        }
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) {
            return false;
        }
        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when a handler is attached and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if( PropertyChanged != null && _SendNotification) {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        #endregion
    }
}
