/*
 * Models a component group as a bindable object that can be copied, compared, serialized to and
 * from the binary payload format of C1Packet, and found by location inside a tree of objects.
 * Scalar fields live in the packed SComponentGroup struct, with the location path and the CIDList
 * members kept beside it. Validating setters write the struct and raise PropertyChanged, unless
 * SetPayloadData has muted events for a batch load. GetPayloadData and SetPayloadData use the same
 * field order, so a change to one must be made in the other. SetLocationNodes builds paths down
 * the tree, and GetLocalObject, SetLocalObject, GetValue and SetValue match against those paths,
 * handing deeper paths to the members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
    /// between them when marshalled. The class holds one instance by value and its properties write
    /// these fields in place.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    struct SComponentGroup
    {   
        public string Name;
        public UInt32 ID;
        public UInt32 PropertyID;
        public bool IsSelected;
        /// <summary>
        /// Opaque bytes that travel as a nested BinaryBlob sub-payload. The FutureData setter only
        /// accepts an array no longer than FutureDataLength, so the length has to be set first.
        /// </summary>
        public byte[] FutureData;
        /// <summary>
        /// Also serialized as its own 4-byte field after the blob, and SetPayloadData finally
        /// restores it from that field rather than from the blob size.
        /// </summary>
        public UInt32 FutureDataLength;
        public UInt32 RoutableComponentGrpType;

    }

    /// <summary>
    /// CComponentGroup - class for describing the data model for an object.
    /// 
    /// @details 
    /// This class is used for describing attributes about the CComponentGroup object
    /// </summary>

    public class CComponentGroup : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every scalar property by value. The properties read and write its fields directly,
        /// and IsValidFutureData reads FutureDataLength from here.
        /// </summary>
        private SComponentGroup _ComponentGroup;
        /// <summary>
        /// Path of this object in the component tree. It is filled by SetLocationNodes and compared
        /// node by node in GetLocalObject and SetLocalObject.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Member entries owned by this group. GetPayloadData, SetLocationNodes and the child
        /// lookups walk it in index order.
        /// </summary>
        private CIDList[] _MemberIDs;
        /// <summary>
        /// Written into the payload as the member count. The MemberIDs setter and SetPayloadData
        /// keep it equal to the array length.
        /// </summary>
        private UInt32 _MemberIDsCount = 0;
        /// <summary>
        /// Cleared by SetPayloadData while it loads so per-property events are held back, then set
        /// to true again at the end or in the catch block.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Fields get an empty name, empty arrays and a zero length before SetDefaultValues runs,
        /// because the setters it calls read current state. SetDefaultValues is virtual, so an
        /// override in a derived class runs here before that class's constructor body.
        /// </summary>
        public CComponentGroup()
        {
            _ComponentGroup.Name = string.Empty;
            _ComponentGroup.FutureDataLength = (UInt32)0;
            _ComponentGroup.FutureData = new byte[_ComponentGroup.FutureDataLength];
            _MemberIDsCount = (UInt32)0;
            _MemberIDs = new CIDList[_MemberIDsCount];
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first so every field exists, then deep-copies the source
        /// through SetValues. A null source throws NullReferenceException.
        /// </summary>
        public CComponentGroup(CComponentGroup componentgroup) : this()
        {
            SetValues(componentgroup);
        }

        ~CComponentGroup()
        {
        }

        #region Virtual Methods

        /// <summary>
        /// When a property value within the object is modified, and the object belongs to
        /// a room, this function should be called in order to send the new information to
        /// the room server, which will then send updates to all other RoomR clients.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are not muted. While
        /// SetPayloadData runs with sendNotifications false, changes stay silent and one
        /// ComponentGroup event follows.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Properties - Accessors
        /// <summary>
        /// Name
        /// @brief Name.
        /// 
        /// @details
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        public string Name
        {
            get
            {
                return _ComponentGroup.Name;
            }
            // A null name, or one longer than 256 characters, is ignored: the old name stays and
            // no event is raised. Example: a 300-character string leaves Name unchanged.
            set
            {
                string cleanedValue = value;
                if (IsValidName(cleanedValue))
                {
                    _ComponentGroup.Name = cleanedValue;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// ID
        /// @brief ID.
        /// 
        /// @details
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _ComponentGroup.ID;
            }
            // IsValidID accepts every UInt32, so each assignment stores the value and raises ID,
            // even when it equals the current one.
            set
            {
                UInt32 cleanedValue = value;
                if (cleanedValue > UInt32.MaxValue)
                {
                    cleanedValue = UInt32.MaxValue;
                }
                if (cleanedValue < 0)
                {
                    cleanedValue = 0;
                }
                if (IsValidID(cleanedValue))
                {
                    _ComponentGroup.ID = cleanedValue;
                    OnPropertyChanged("ID");

                }
            }
        }

        /// <summary>
        /// PropertyID
        /// @brief PropertyID.
        /// 
        /// @details
        /// PropertyID will hold the enumeration for a property or overridden property.
        /// </summary>
        public UInt32 PropertyID
        {
            get
            {
                return _ComponentGroup.PropertyID;
            }
            // Every UInt32 passes IsValidPropertyID, so each assignment is stored and raises the
            // event.
            set
            {
                UInt32 cleanedValue = value;
                if (cleanedValue > UInt32.MaxValue)
                {
                    cleanedValue = UInt32.MaxValue;
                }
                if (cleanedValue < 0)
                {
                    cleanedValue = 0;
                }
                if (IsValidPropertyID(cleanedValue))
                {
                    _ComponentGroup.PropertyID = cleanedValue;
                    OnPropertyChanged("PropertyID");

                }
            }
        }

        /// <summary>
        /// IsSelected
        /// @brief IsSelected.
        /// 
        /// @details
        /// IsSelected will tell if the object is selected
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _ComponentGroup.IsSelected;
            }
            // IsValidIsSelected accepts both values, so each assignment raises IsSelected.
            set
            {
                bool cleanedValue = value;
                if (IsValidIsSelected(cleanedValue))
                {
                    _ComponentGroup.IsSelected = cleanedValue;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// FutureData
        /// @brief Chunks of bytes.
        /// 
        /// @details 
        /// FutureData will hold envelopes of a version newer than the current version of object that contains
        /// this data so there is no data loss
        /// </summary>


        public byte[] FutureData
        {
            get
            {
                return _ComponentGroup.FutureData;
            }
            // An array longer than the current FutureDataLength, or longer than 20971520 bytes, is
            // dropped without an event. Example: with FutureDataLength 0, assigning a 10-byte
            // array keeps the old bytes, so set FutureDataLength to 10 first. A null array throws
            // inside IsValidFutureData. The array is stored by reference, not copied.
            set
            {
                byte[] cleanedValue = value;
                if (IsValidFutureData(cleanedValue))
                {
                    _ComponentGroup.FutureData = cleanedValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// FutureDataLength
        /// @brief Number of bytes that make up FutureData.
        /// 
        /// @details
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get
            {
                return _ComponentGroup.FutureDataLength;
            }
            // Values over 20971520 are clamped to 20971520 instead of rejected. Example: 30000000
            // is stored as 20971520. Changing the length does not resize or check the FutureData
            // array already stored.
            set
            {
                UInt32 cleanedValue = value;
                if (cleanedValue > 20971520)
                {
                    cleanedValue = 20971520;
                }
                if (cleanedValue < 0)
                {
                    cleanedValue = 0;
                }
                if (IsValidFutureDataLength(cleanedValue))
                {
                    _ComponentGroup.FutureDataLength = cleanedValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// RoutableComponentGrpType
        /// @brief Identifies RoutableComponent Group type.
        /// 
        /// @details
        /// Enumeration of Routable Type now, no longer logical component
        /// </summary>
        
        public UInt32 RoutableComponentGrpType
        {
            get
            {
                return _ComponentGroup.RoutableComponentGrpType;
            }
            // Every UInt32 passes IsValidRoutableComponentGrpType, so each assignment is stored
            // and raises the event.
            set
            {
                UInt32 cleanedValue = value;
                if (cleanedValue > UInt32.MaxValue)
                {
                    cleanedValue = UInt32.MaxValue;
                }
                if (cleanedValue < 0)
                {
                    cleanedValue = 0;
                }
                if (IsValidRoutableComponentGrpType(cleanedValue))
                {
                    _ComponentGroup.RoutableComponentGrpType = cleanedValue;
                    OnPropertyChanged("RoutableComponentGrpType");
                }
            }
        }

        /// <summary>
        /// LocationID
        /// @brief Location ID of the object.
        /// 
        /// @details
        /// LocationID is a list of ID and Location that describes where the object can be found in a component tree
        /// </summary>

        public CLocationID LocationID
        {
            get
            {
                return (_LocationID);
            }
            // Stores the reference as given, with no validation and no PropertyChanged event. The
            // caller and this object then share the same CLocationID instance.
            set
            {
                //Save data in to the local object
                this._LocationID = value;
            }
        }

        /// <summary>
        /// MemberIDs
        /// @brief Array of objects that this group contains.
        /// 
        /// @details
        /// This is the array of objects that are grouped inside of this component group
        /// </summary>
        
        public CIDList[] MemberIDs
        {
            get
            {
                return (_MemberIDs);
            }
            // Replaces the array by reference and sets the count from its length, so
            // GetPayloadData writes a count that matches the entries it serializes. No event is
            // raised. A null array throws at value.Length after _MemberIDs has already been set to
            // null.
            set
            {
                _MemberIDs = value;
                this._MemberIDsCount = (UInt32)value.Length;
            }
        }


        #endregion

        #region Properties - SRooms
        /// <summary>
        /// Each property exposes constant metadata getters: Max, Min, Default, Increment,
        /// Precision, ReadOnly, ArrayCount, Description and PropertyID. None of them touches
        /// instance state, and the limits mirror the validators, such as Name_Max 256 in
        /// IsValidName.
        /// </summary>
        public static UInt32 Name_Max
        {
            get
            {
                return (256);
            }
        }

        public static UInt32 Name_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Name_Default
        {
            get
            {
                return (1);
            }
        }

        public static UInt32 Name_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte Name_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool Name_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 Name_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string Name_Description
        {
            get
            {
                return ("Name is the user defined name that will be given to an object.");
            }
        }

        /// <summary>
        /// Key 0 selects Name in the GetValue and SetValue switches.
        /// </summary>
        public static UInt32 Name_PropertyID
        {
            get
            {
                return (0);
            }
        }


        public static UInt32 ID_Max
        {
            get
            {
                return (UInt32.MaxValue);
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte ID_Precision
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

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string ID_Description
        {
            get
            {
                return ("ID is a value that will uniquely identify an object.");
            }
        }

        /// <summary>
        /// Key 154 selects ID in GetValue and SetValue.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return (154);
            }
        }


        public static UInt32 PropertyID_Max
        {
            get
            {
                return (UInt32.MaxValue);
            }
        }

        public static UInt32 PropertyID_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 PropertyID_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 PropertyID_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte PropertyID_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool PropertyID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 PropertyID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string PropertyID_Description
        {
            get
            {
                return ("PropertyID will hold the enumeration for a property or overridden property.");
            }
        }

        /// <summary>
        /// Key 158 selects PropertyID in GetValue and SetValue.
        /// </summary>
        public static UInt32 PropertyID_PropertyID
        {
            get
            {
                return (158);
            }
        }


        public static bool IsSelected_Max
        {
            get
            {
                return (true);
            }
        }

        public static bool IsSelected_Min
        {
            get
            {
                return (false);
            }
        }

        public static bool IsSelected_Default
        {
            get
            {
                return (false);
            }
        }

        public static bool IsSelected_Increment
        {
            get
            {
                return (true);
            }
        }

        public static Byte IsSelected_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool IsSelected_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 IsSelected_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string IsSelected_Description
        {
            get
            {
                return ("IsSelected will tell if the object is selected");
            }
        }

        /// <summary>
        /// Key 162 selects IsSelected in GetValue and SetValue.
        /// </summary>
        public static UInt32 IsSelected_PropertyID
        {
            get
            {
                return (162);
            }
        }


        /// <summary>
        /// Matches the byte cap checked in IsValidFutureData.
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get
            {
                return (20971520);
            }
        }

        public static UInt32 FutureData_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 FutureData_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 FutureData_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte FutureData_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool FutureData_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string FutureData_Description
        {
            get
            {
                return ("FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss");
            }
        }

        /// <summary>
        /// Key 203 selects FutureData, and SetValue casts the incoming value straight to byte[].
        /// </summary>
        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return (203);
            }
        }


        /// <summary>
        /// Same limit that the FutureDataLength setter clamps to.
        /// </summary>
        public static UInt32 FutureDataLength_Max
        {
            get
            {
                return (20971520);
            }
        }

        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte FutureDataLength_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string FutureDataLength_Description
        {
            get
            {
                return ("FutureDataLength is the length of the data that is contained within FutureData.");
            }
        }

        /// <summary>
        /// Key 204 selects FutureDataLength in GetValue and SetValue.
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return (204);
            }
        }


        public static UInt32 RoutableComponentGrpType_Max
        {
            get
            {
                return (UInt32.MaxValue);
            }
        }

        public static UInt32 RoutableComponentGrpType_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 RoutableComponentGrpType_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 RoutableComponentGrpType_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte RoutableComponentGrpType_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool RoutableComponentGrpType_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 RoutableComponentGrpType_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static string RoutableComponentGrpType_Description
        {
            get
            {
                return ("Enumeration of Routable Type now, no longer logical component");
            }
        }

        /// <summary>
        /// Key 65752 selects RoutableComponentGrpType in GetValue and SetValue.
        /// </summary>
        public static UInt32 RoutableComponentGrpType_PropertyID
        {
            get
            {
                return (65752);
            }
        }


        #endregion

        #region Methods - Public

        /// <summary>
        /// SetDefaultValues
        /// @brief Sets the properties in the object to its default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Resets through the public setters, so each change raises PropertyChanged when there
            // is a subscriber. FutureData is emptied before FutureDataLength drops to 0, and an
            // empty array passes the length check whatever the current length is.
            this.Name = "";
            this.ID = 0;
            this.PropertyID = 0;
            this.IsSelected = (bool)false;
            this.FutureData = new byte[0];
            this.FutureDataLength = 0;
            this.RoutableComponentGrpType = 0;
            // Resets the existing location object in place, so every holder of the same reference
            // sees the reset.
            this.LocationID.SetDefaultValues();
            // The count is zeroed before the array is built from it, and the MemberIDs setter then
            // sets it again from the array length.
            this._MemberIDsCount = 0;
            this.MemberIDs = new CIDList[_MemberIDsCount];
            // With a zero count the loop never runs. If the count is raised, entries are created
            // and numbered by index: 0, 1, 2 and so on.
            for (int i = 0; i < _MemberIDs.Length; i++)
            {
                MemberIDs[i] = new CIDList();
                MemberIDs[i].ID = (UInt32)i;
            }
        }

        /// <summary>
        /// Copies the values from object passed into the local storage of the object.
        /// </summary>
        /// <param name="componentgroup">CComponentGroup object to copy from</param>
        public void SetValues(CComponentGroup componentgroup)
        {
            // Scalars go through the setters and raise events. FutureData, LocationID and the
            // members are copied into new objects, so afterwards the two groups share no arrays or
            // location instance.
            this.Name = componentgroup.Name;
            this.ID = componentgroup.ID;
            this.PropertyID = componentgroup.PropertyID;
            this.IsSelected = componentgroup.IsSelected;
            // Writes the struct field directly instead of using the FutureData setter, which would
            // reject a source array longer than this object's current FutureDataLength. Example:
            // copying 8 bytes into a group whose length is 0 would otherwise be ignored. No
            // FutureData event is raised.
            _ComponentGroup.FutureData = new byte[componentgroup.FutureData.Length];
            // FutureData now returns the new array, so CopyTo fills it byte for byte from the
            // source.
            componentgroup.FutureData.CopyTo(FutureData, 0);
            this.FutureDataLength = componentgroup.FutureDataLength;
            this.RoutableComponentGrpType = componentgroup.RoutableComponentGrpType;
            // Assigns a new CLocationID built from the source's, so the two groups no longer hold
            // the same location reference.
            this.LocationID = new CLocationID(componentgroup.LocationID);
            // Builds a new array of the same length and fills each slot with a new CIDList made
            // from the source entry.
            this.MemberIDs = new CIDList[componentgroup.MemberIDs.Length];
            for (int i = 0; i < MemberIDs.Length; i++)
            {
                MemberIDs[i] = new CIDList(componentgroup.MemberIDs[i]);
            }
        }

        /// <summary>
        /// Two groups are equal when all scalar fields match, the locations are equal and the
        /// members match pairwise in order. FutureData bytes are not compared, only
        /// FutureDataLength. An argument that is not a group, including null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CComponentGroup) &&
                    Name == ((CComponentGroup)other)._ComponentGroup.Name &&
                    ID == ((CComponentGroup)other)._ComponentGroup.ID &&
                    PropertyID == ((CComponentGroup)other)._ComponentGroup.PropertyID &&
                    IsSelected == ((CComponentGroup)other)._ComponentGroup.IsSelected &&
                    FutureDataLength == ((CComponentGroup)other)._ComponentGroup.FutureDataLength &&
                    RoutableComponentGrpType == ((CComponentGroup)other)._ComponentGroup.RoutableComponentGrpType &&
                    _LocationID.Equals(((CComponentGroup)other)._LocationID) &&
                    MemberIDsEquals(((CComponentGroup)other)._MemberIDs));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Falls back to object.ToString, which gives the full type name, when Name is empty, so an
        /// unnamed group still shows some text.
        /// </summary>
        public override string ToString()
        {
            string str;
            str = Name;
            if (str == string.Empty)
            {
                str = base.ToString();
            }
            return str;
        }

        /// <summary>
        /// Checks to see if there are any valid  member properties within the object.
        /// </summary>
        /// <returns>true or false based on state of object</returns>
        public virtual bool IsValid()
        {
            // The validators are joined with OR, so a single passing check makes the whole result
            // true.
            return  IsValidName(_ComponentGroup.Name) ||
                    IsValidID(_ComponentGroup.ID) ||
                    IsValidPropertyID(_ComponentGroup.PropertyID) ||
                    IsValidIsSelected(_ComponentGroup.IsSelected) ||
                    IsValidFutureData(_ComponentGroup.FutureData) ||
                    IsValidFutureDataLength(_ComponentGroup.FutureDataLength) ||
                    IsValidRoutableComponentGrpType(_ComponentGroup.RoutableComponentGrpType);
        }

        /// <summary>
        /// GetPayloadData
        /// @brief Converts all of the data into the protocol format.
        /// 
        /// @details
        /// Copies all of the data members from the object and assembles them into an SPayload.
        /// 
        /// 
        /// @param payload - Payload that contains all of the data formatted properly.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Serializes in a fixed order: Name sub-payload, ID (4 bytes), PropertyID (4),
            // IsSelected (1), FutureData blob sub-payload, FutureDataLength (4),
            // RoutableComponentGrpType (4), LocationID sub-payload, member count (4), then each
            // member's sub-payload. SetPayloadData reads the same order.
            bool success = true;

            // Initialised before the try block, so the out parameter is assigned even when an
            // exception leads to a false return.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.ComponentGroup, 7);

            try
            {
                C1Packet.SPayload payloadName = C1Packet.CreateStringPayload(_ComponentGroup.Name, (ushort)Constants.EDataType.UTF8_String);
                C1Packet.SPayload payloadFutureData;
                // FutureData goes out as a nested BinaryBlob payload that holds the array by
                // reference. Its header length is computed so the outer size can include it.
                C1Packet.InitPayload(out payloadFutureData, (ushort)Constants.EDataType.BinaryBlob, 1);
                payloadFutureData.Payload = _ComponentGroup.FutureData;
                C1Packet.CalculatePayloadLength(ref payloadFutureData);
                C1Packet.SPayload payloadLocationID;
                // The location builds its own sub-payload, and that sub-payload's header length
                // sizes its slot in the buffer below.
                _LocationID.GetPayloadData(out payloadLocationID);
                UInt32 payloadMemberIDsLength = (UInt32)0;
                C1Packet.SPayload[] payloadMemberIDs = new C1Packet.SPayload[_MemberIDs.Length];
                for (int i = 0; i < (int)_MemberIDs.Length; i++)
                {
                    // Each member serializes itself, and the header lengths are summed so the
                    // outer buffer can be sized before any copy.
                    _MemberIDs[i].GetPayloadData(out payloadMemberIDs[i]);
                    payloadMemberIDsLength += payloadMemberIDs[i].Header.PayloadLength;
                }
                UInt32 offset = (UInt32)0;
                // The size is the sum of the three sub-payload lengths, the fixed fields (4 + 4 +
                // 1 + 4 + 4 + 4 bytes) and the members. Example: name 10, blob 8, location 20 and
                // two members of 12 give 10+4+4+1+8+4+4+20+4+24 = 83 bytes.
                UInt32 length = (UInt32)(payloadName.Header.PayloadLength + 4 + 4 + 1 + payloadFutureData.Header.PayloadLength + 4 + 4 + payloadLocationID.Header.PayloadLength + 4 + payloadMemberIDsLength);
                payload.Payload = new Byte[length];
                // Each sub-payload moves offset by its header PayloadLength, so that length must
                // equal the size of the PayloadToByteArray output. Otherwise slots overlap or
                // leave gaps, or CopyTo throws and the method returns false.
                C1Packet.PayloadToByteArray(payloadName).CopyTo(payload.Payload, offset);
                offset += payloadName.Header.PayloadLength;
                // BitConverter writes in the machine's byte order, and SetPayloadData reads the
                // value back with the same class.
                BitConverter.GetBytes(_ComponentGroup.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                BitConverter.GetBytes(_ComponentGroup.PropertyID).CopyTo(payload.Payload, offset);
                offset += 4;
                // BitConverter turns a bool into a single byte, which is why the offset moves by
                // 1.
                BitConverter.GetBytes(_ComponentGroup.IsSelected).CopyTo(payload.Payload, offset);
                offset += 1;
                C1Packet.PayloadToByteArray(payloadFutureData).CopyTo(payload.Payload, offset);
                offset += payloadFutureData.Header.PayloadLength;
                BitConverter.GetBytes(_ComponentGroup.FutureDataLength).CopyTo(payload.Payload, offset);
                offset += 4;
                BitConverter.GetBytes(_ComponentGroup.RoutableComponentGrpType).CopyTo(payload.Payload, offset);
                offset += 4;
                C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, offset);
                offset += payloadLocationID.Header.PayloadLength;
                // The stored count field is written here, while the loop below walks the array.
                // The two agree because the MemberIDs setter and SetPayloadData keep them equal.
                BitConverter.GetBytes(_MemberIDsCount).CopyTo(payload.Payload, offset);
                offset += 4;
                for (int i = 0; i < (int)payloadMemberIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(payloadMemberIDs[i]).CopyTo(payload.Payload, offset);
                    offset += payloadMemberIDs[i].Header.PayloadLength;
                }


                // Run last so it sees the fully assembled outer buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a sub-payload larger than its computed slot, becomes a
                // false return instead of propagating.
                success = false;
            }
            return (success);
        }

        /// <summary>
        /// SetPayloadData
        /// @brief Converts all protocol data into the class's data.
        /// 
        /// @details
        /// Copies all of the data members to the object.
        /// 
        /// @param payload - Structure that contains all of the protocol structured data.
        /// </summary>

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Returns false without touching the object when the payload type is not
            // ComponentGroup. With isCopy, this object's Name, ID and LocationID are kept while
            // the reader still moves past them. With sendNotifications false, per-property events
            // are muted and one ComponentGroup event is raised at the end.
            bool success = true;
            
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.ComponentGroup)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 offset = (UInt32)0;
                    // The name sub-payload is always parsed, even when isCopy skips it, because
                    // ByteArrayToPayload moves offset past it.
                    C1Packet.SPayload payloadName = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                        Name = Encoding.UTF8.GetString(payloadName.Payload);
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    // Offset moves past the ID whether or not it was applied, so later fields stay
                    // aligned.
                    offset += 4;
                    PropertyID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    // ToBoolean reads one byte, and any nonzero byte gives true.
                    IsSelected = BitConverter.ToBoolean(payload.Payload, (int)offset);
                    offset += 1;
                    C1Packet.SPayload payloadFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The length is first set to the blob's actual size so the FutureData setter's
                    // length check accepts the array. Example: a 12-byte blob sets the length to
                    // 12 and the array is accepted. A blob over 20971520 bytes clamps the length
                    // and is dropped, so the previous FutureData stays.
                    this.FutureDataLength = (UInt32)payloadFutureData.Payload.Length; 
                    FutureData = payloadFutureData.Payload;
                    // The stored 4-byte length replaces the blob size set above. The FutureData
                    // setter is not run again, so the array accepted above stays even if this
                    // value is smaller.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    RoutableComponentGrpType = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    // Parsed even when isCopy is true, so the offset moves past the location
                    // bytes.
                    C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);
                    }
                    // Read from the 4 bytes that follow the location sub-payload.
                    UInt32 memberIDsCount = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    // every member is stored as its own payload and takes up at least one byte
                    if ((long)memberIDsCount > (long)payload.Payload.Length - (long)offset)
                    {
                        throw new ArgumentOutOfRangeException("payload");
                    }
                    // The count is stored before the members are read so it matches the array
                    // built next. Existing members are discarded, not merged.
                    _MemberIDsCount = memberIDsCount;
                    _MemberIDs = new CIDList[_MemberIDsCount];
                    for (int i = 0; (long)(UInt32)i < (long)_MemberIDsCount; i++)
                    {
                        // A member that fails to load makes the method return false, and the
                        // entries after it are still read. Fields set earlier in this method
                        // keep their new values; nothing is rolled back.
                        C1Packet.SPayload payloadMemberIDs = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        // A fresh CIDList for each slot is loaded from its own sub-payload.
                        MemberIDs[i] = new CIDList();
                        if (!MemberIDs[i].SetPayloadData(payloadMemberIDs, isCopy, sendNotifications))
                        {
                            success = false;
                        }
                    }
                    // Unmutes and sends a single ComponentGroup event for the whole load. On an
                    // exception the catch block unmutes instead, and no such event is sent.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ComponentGroup");
                    }
                }
                catch
                {
                    // Exceptions such as a short buffer read by BitConverter end here, and fields
                    // already applied keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return (success);
        }

        /// <summary>
        /// Appends this group's node, holding its ID and the ComponentGroup type, to the parent
        /// path, stores the result as this object's location, then pushes that path to every
        /// member. Example: parent path [A, B] becomes [A, B, this], and each member receives [A,
        /// B, this]. With addNode false the location is left as is and members get the current
        /// path.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {

            if (addNode)
            {
                CIDNode argNode = new CIDNode();
                // The node records this group's current ID, so ID should be set before paths are
                // built. A later ID change shows up only when this runs again.
                argNode.ObjectID = this.ID;
                argNode.Type = (ushort)Constants.EDataType.ComponentGroup;
                // A new array one longer than the parent path, so the caller's array is not
                // modified.
                CIDNode[] locationNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    locationNodes[i] = nodes[i];
                }
                locationNodes[locationNodes.Length - 1] = argNode;
                this.LocationID.VersionNumber = 1;
                // Count is a byte, so the path must stay under 256 nodes. A 256-node path would
                // store 0.
                this.LocationID.Count = (byte)locationNodes.Length;
                this.LocationID.IDNode = locationNodes;
                C1Packet.SPayload payload;
                // TotalSize comes from serializing the updated location, so this has to run after
                // the nodes and count are set.
                this.LocationID.GetPayloadData(out payload);
                this.LocationID.TotalSize = payload.Header.PayloadLength;
            }
            foreach (CIDList subObj in _MemberIDs)
            {
                // Members always get addNode true together with this group's updated path.
                subObj.SetLocationNodes(this.LocationID.IDNode, true);
            }
        }

        /// <summary>
        /// Gets a pointer to the object matching the specified locationid
        /// </summary>
        /// <param name="locationid">Location of the object that the method will look for</param>
        /// <returns>The local object that matches whose location matches the specified LocationID</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Treats this object's path as a prefix of the requested one. Example: with local path
            // [A, B], a request for [A, B] returns this, [A, B, C] searches the members, and [A]
            // or [A, X] returns null.
            object obj = null;
            CLocationID locallocationid = this.LocationID;
            if (locallocationid.Count <= locationid.Count)
            {
                bool nodesmatch = true;
                for (UInt16 i = 0; i < locallocationid.Count; i++)
                {
                    if (locallocationid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        nodesmatch = false;
                        break;
                    }
                }

                if (nodesmatch == true)
                {
                    if (locationid.Count > locallocationid.Count)
                    {
                        // recursive call to get local object
                        obj = this.GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Sets the value of the object that matches the locationid
        /// </summary>
        /// <param name="locationid">Location of the object that is to be set</param>
        /// <param name="obj">Object to be set</param>
        /// <returns>True if successful, otherwise false</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Uses the same prefix walk as GetLocalObject. At an exact match only a
            // CComponentGroup is accepted and copied in through SetValues, so this instance stays
            // in place and receives copies. Any other type gives false.
            bool success = false;
            CLocationID locallocationid = this.LocationID;
            if (locallocationid.Count <= locationid.Count)
            {
                bool nodesmatch = true;
                for (UInt16 i = 0; i < locallocationid.Count; i++)
                {
                    if (locallocationid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        nodesmatch = false;
                        break;
                    }
                }

                if (nodesmatch == true)
                {
                    if (locationid.Count > locallocationid.Count)
                    {
                        // recursive call to set object
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CComponentGroup)
                        {
                            SetValues((CComponentGroup)obj);
                            success = true;
                        }
                    }
                }
            }
            return (success);
        }

        /// <summary>
        /// Copies the indicated value from the specified object from the specified location
        /// </summary>
        /// <param name="locationid">Location of the object to read from</param>
        /// <param name="propertyid">Property that is GET</param>
        /// <returns>Value of the object</returns>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            // Resolves the target first. When it is a CComponentGroup, the switch reads this
            // instance's properties by key, and an unknown key leaves null. A CIDList target
            // answers for itself, and no match returns null.
            object value = null;
            // Get access to the local object that matches what is passed in
            object localObj = this.GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CComponentGroup)
                {
                    switch (propertyid)
                    {
                        case 0:
                            value = Name; // Name 
                            break;
                        case 154:
                            value = ID; // ID 
                            break;
                        case 158:
                            value = PropertyID; // PropertyID 
                            break;
                        case 162:
                            value = IsSelected; // IsSelected 
                            break;
                        case 203:
                            value = FutureData; // FutureData 
                            break;
                        case 204:
                            value = FutureDataLength; // FutureDataLength 
                            break;
                        case 65752:
                            value = RoutableComponentGrpType; // RoutableComponentGrpType 
                            break;
                    }
                }
                else if (localObj is CIDList)
                {
                    value = ((CIDList)localObj).GetValue(locationid, propertyid);
                }
            }
            return (value);
        }

        /// <summary>
        /// Sets the indicated value to the specified object from the property ID at the specified location
        /// </summary>
        /// <param name="locationid">Location of the object to write to</param>
        /// <param name="propertyid">Property that is to be SET</param>
        /// <param name="value">Value of the object</param>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            // success becomes true for any CComponentGroup target, even when the key is unknown or
            // the setter drops the value. Convert failures, and a value for key 203 that is not a
            // byte[], throw out of this method rather than returning false.
            bool success = false;
            // Get access to the local object that matches what is passed in
            object localObj = this.GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CComponentGroup)
                {
                    switch (propertyid)
                    {
                        case 0:
                            Name = Convert.ToString(value); // Name 
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value); // ID 
                            break;
                        case 158:
                            PropertyID = Convert.ToUInt32(value); // PropertyID 
                            break;
                        case 162:
                            IsSelected = Convert.ToBoolean(value); // IsSelected 
                            break;
                        case 203:
                            FutureData = (byte[])value; // FutureData 
                            break;
                        case 204:
                            FutureDataLength = Convert.ToUInt32(value); // FutureDataLength 
                            break;
                        case 65752:
                            RoutableComponentGrpType = Convert.ToUInt32(value); // RoutableComponentGrpType 
                            break;
                    }
                    success = true;
                }
                else if (localObj is CIDList)
                {
                    success = ((CIDList)localObj).SetValue(locationid, propertyid, value);
                }
            }
            return (success);
        }

        #endregion

        #region Methods - Private

        /// <summary>
        /// Accepts 0 to 256 characters, the same range as Name_Min and Name_Max. A null name is
        /// rejected rather than throwing.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool valid = true;
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > UInt32.MaxValue)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != UInt32.MaxValue)
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidPropertyID(UInt32 propertyid)
        {
            bool valid = true;
            if (propertyid < 0 || propertyid > UInt32.MaxValue)
            {
                valid = false;
            }
            else if (propertyid % 1 != 0 && propertyid != UInt32.MaxValue)
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidIsSelected(bool isselected)
        {
            bool valid = true;
            return (valid);
        }

        /// <summary>
        /// Checks against the length already stored, not one passed in, so the result depends on
        /// the order in which FutureDataLength and FutureData are set.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool valid = true;
            if (futuredata.Length > _ComponentGroup.FutureDataLength || futuredata.Length > 20971520)
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool valid = true;
            if (futuredatalength < 0 || futuredatalength > 20971520)
            {
                valid = false;
            }
            else if (futuredatalength % 1 != 0 && futuredatalength != 20971520)
            {
                valid = false;
            }
            return (valid);
        }

        protected bool IsValidRoutableComponentGrpType(UInt32 routablecomponentgrptype)
        {
            bool valid = true;
            if (routablecomponentgrptype < 0 || routablecomponentgrptype > UInt32.MaxValue)
            {
                valid = false;
            }
            else if (routablecomponentgrptype % 1 != 0 && routablecomponentgrptype != UInt32.MaxValue)
            {
                valid = false;
            }
            return (valid);
        }


        /// <summary>
        /// Replaces the array with _MemberIDsCount new default entries, so the count must be set
        /// first. Existing entries are discarded.
        /// </summary>
        private void SetMemberIDsArray()
        {
            _MemberIDs = new CIDList[_MemberIDsCount];
            for (int i = 0; (long)(UInt32)i < (long)_MemberIDsCount; i++)
            {
                _MemberIDs[i] = new CIDList();
            }
        }

        /// <summary>
        /// Delegates to CLocationID.Equals, the same comparison Equals uses for locations.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return (_LocationID.Equals(other));
        }

        /// <summary>
        /// Arrays of different lengths are unequal. Otherwise entries are compared by index and the
        /// first mismatch stops the loop. Two empty arrays are equal, and [a, b] against [b, a]
        /// differs unless a equals b. A null argument throws at other.Length.
        /// </summary>
        public bool MemberIDsEquals(CIDList[] other)
        {
            bool equals = true;
            if (_MemberIDs.Length != other.Length)
            {
                return (false);
            }
            for (int i = 0; i < other.Length; i++)
            {
                equals = _MemberIDs[i].Equals(other[i]);
                if (equals == false)
                {
                    break;
                }
            }
            return (equals);
        }

        /// <summary>
        /// Calls GetLocalObject on all of the children of this object
        /// </summary>
        /// <param name="locationid">LocationID to search by</param>
        /// <returns>Pointer to object that matches locationid</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Asks each member in index order and returns the first non-null result, or null when
            // none matches.
            object obj = null;
            if (obj == null)
            {
                for (int i = 0; i < _MemberIDs.Length; i++)
                {
                    obj = _MemberIDs[i].GetLocalObject(locationid);
                    if (obj != null) 
                        break;
                }
            }
            return obj;
        }

        /// <summary>
        /// Calls SetLocalObject on all of the children of this object
        /// </summary>
        /// <param name="locationid">Location to set</param>
        /// <param name="obj">Obj to set to</param>
        /// <returns>True if the object was found and set</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Offers the object to each member in index order and stops at the first that reports
            // success.
            bool success = false;

            if (!success)
            {
                for (int i = 0; i < _MemberIDs.Length; i++)
                {
                    success = _MemberIDs[i].SetLocalObject(locationid, obj);
                    if (success == true) 
                        break;
                }
            }
            return (success);
        }
        #endregion
    }
}
