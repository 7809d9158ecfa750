/*
 * Holds the settings of one ExpDanteOutput object: two names, an ID, an opaque FutureData blob
 * with its declared length, and a CLocationID path. It exposes them as validated properties that
 * raise PropertyChanged. GetPayloadData flattens the values into one C1Packet payload, and
 * SetPayloadData reads them back in the same order, so the two methods must change together.
 * GetLocalObject and SetLocalObject match a requested CLocationID against this object's own path,
 * and GetValue and SetValue then reach single properties by the numeric IDs that the static
 * *_PropertyID members publish. SetLocationNodes builds the path from a parent's node list, and
 * derived classes can reach children through the two virtual child hooks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    #region CExpDanteOutput - public class
    public class CExpDanteOutput : IRRoomRObj, INotifyPropertyChanged
    {
        #region CExpDanteOutput - Private Structure
        /// <summary>
        /// Backing store for the public properties; the class reads and writes these fields
        /// directly where the property setters' validation must be bypassed or must not fire
        /// events.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SExpDanteOutput
            {
            public string Name;
            public uint ID;
            /// <summary>
            /// Raw bytes carried through serialization unchanged; its length is checked against
            /// FutureDataLength by IsValidFutureData, so the two fields are kept consistent in
            /// setters and deserialization.
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// Declared size of FutureData; the FutureData setter rejects any array longer than
            /// this value, so it must be raised before a larger array is assigned.
            /// </summary>
            public uint FutureDataLength;
            public string SecondaryName;

            }
        #endregion /CExpDanteOutput - Private Structure

        #region CExpDanteOutput - Private Members
        #region -- Local Parameters --
        /// <summary>
        /// Single struct instance; Equals, IsValid and the payload methods read its fields rather
        /// than the properties.
        /// </summary>
        private SExpDanteOutput _ExpDanteOutput;
        #endregion /-- Local Parameters --

        /// <summary>
        /// This object's address path of CIDNode entries, filled by SetLocationNodes and compared
        /// by GetLocalObject and SetLocalObject.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Gate read by OnPropertyChanged; SetPayloadData clears it to batch per-property events
        /// into one and always sets it back to true, including on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion /CExpDanteOutput - Private Members

        #region CExpDanteOutput - Constructors/Deconstructor
        /// <summary>
        /// Gives every backing field a non-null value before SetDefaultValues runs, because that
        /// method goes through setters whose validators read FutureDataLength and dereference
        /// FutureData. SetDefaultValues is virtual, so a derived override also runs here.
        /// </summary>
        public CExpDanteOutput()
            {
            this._ExpDanteOutput.Name = string.Empty;
            _ExpDanteOutput.FutureDataLength = 0;
            _ExpDanteOutput.FutureData = new Byte[_ExpDanteOutput.FutureDataLength];
            _ExpDanteOutput.SecondaryName = string.Empty;

            SetDefaultValues();
            }

        /// <summary>
        /// Runs the default constructor first, so any value that SetValues rejects leaves the
        /// default in place; a null argument throws inside SetValues.
        /// </summary>
        public CExpDanteOutput(CExpDanteOutput expdanteoutput)
            : this()
            {
            SetValues(expdanteoutput);
            }

        /// <summary>
        /// Empty finalizer; it holds no unmanaged resources and releases nothing.
        /// </summary>
        ~CExpDanteOutput()
            {
            }
        #endregion /CExpDanteOutput - Constructors/Deconstructor


        #region CExpDanteOutput - Public Properties
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// Constraint String
        /// </summary>
        public string Name
            {
            get
                {
                return _ExpDanteOutput.Name;
                }

            // Invalid values (null or longer than 256 characters) are dropped silently, leaving
            // the old name and raising no event.
            set
                {
                if (IsValidName(value) == true)
                    {
                    this._ExpDanteOutput.Name = value;
                            
                    OnPropertyChanged("Name");
                    }
                }
            }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// Constraint uint
        /// Default: 0u
        /// Min: 0u
        /// Max: 4294967295u
        /// Increment: 1u
        /// </summary>
        public uint ID
            {
            get
                {
                return _ExpDanteOutput.ID;
                }

            // Every uint passes IsValidID, so any assignment is stored and raises a change event.
            set
                {
                if (value > uint.MaxValue) value = uint.MaxValue;
                if (value < 0) value = 0;
                if (IsValidID(value) == true)
                    {
                    this._ExpDanteOutput.ID = value;
                            
                    OnPropertyChanged("ID");
                    }
                }
            }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// Constraint byte[]
        /// </summary>
        public byte[] FutureData
            {
            get
                {
                return _ExpDanteOutput.FutureData;
                }

            // Accepted only when the array is no longer than the current FutureDataLength and
            // 20971520; a null array makes IsValidFutureData throw instead of returning false.
            set
                {
                if (IsValidFutureData(value) == true)
                    {
                    this._ExpDanteOutput.FutureData = value;
                            
                    OnPropertyChanged("FutureData");
                    }
                }
            }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// Constraint uint
        /// Default: 0u
        /// Min: 0u
        /// Max: 20971520u
        /// Increment: 1u
        /// </summary>
        public uint FutureDataLength
            {
            get
                {
                return _ExpDanteOutput.FutureDataLength;
                }

            // Values above 20971520 are clamped down to it rather than rejected, so the stored
            // length never exceeds FutureDataLength_Max.
            set
                {
                if (value > 20971520) value = 20971520;
                if (value < 0) value = 0;
                if (IsValidFutureDataLength(value) == true)
                    {
                    this._ExpDanteOutput.FutureDataLength = value;
                            
                    OnPropertyChanged("FutureDataLength");
                    }
                }
            }

        /// <summary>
        /// SecondaryName is the user defined name that will be given to an object.
        /// Constraint String
        /// </summary>
        public string SecondaryName
            {
            get
                {
                return _ExpDanteOutput.SecondaryName;
                }

            // Same rule as Name but with a 64 character limit, matching SecondaryName_Max.
            set
                {
                if (IsValidSecondaryName(value) == true)
                    {
                    this._ExpDanteOutput.SecondaryName = value;
                            
                    OnPropertyChanged("SecondaryName");
                    }
                }
            }

        public CLocationID LocationID
            {
            get
                {
                return _LocationID;
                }

            // Replaces the reference with no validation and no change event; SetValues relies on
            // this to install a newly built path.
            set
                {
                _LocationID = value;
                }
            }
        #endregion /CExpDanteOutput - Public Properties

        #region CExpDanteOutput - GUI Constrants
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// Constraint string
        /// </summary>
        public static uint Name_Max
            {
            // The static members below describe each property for an editor UI; the Max values for
            // Name and SecondaryName match the limits in IsValidName and IsValidSecondaryName.
            get
                {
                return 256;
                }
            }

        public static uint Name_Min
            {
            get
                {
                return 0;
                }
            }

        public static uint Name_Default
            {
            get
                {
                return 1;
                }
            }

        public static uint Name_Increment
            {
            get
                {
                return 1;
                }
            }

        public static byte Name_Precision
            {
            get
                {
                return 1;
                }
            }

        public static bool Name_ReadOnly
            {
            get
                {
                return false;
                }
            }

        public static uint Name_ArrayCount
            {
            get
                {
                return 0;
                }
            }

        public static string Name_Description
        {
            get
                {
                return "Name is the user defined name that will be given to an object.";
                }
            }

        /// <summary>
        /// Matches case 0 in GetValue and SetValue.
        /// </summary>
        public static uint Name_PropertyID
            {
            get
                {
                return 0;
                }
            }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// Constraint uint
        /// </summary>
        public static uint ID_Max
            {
            get
                {
                return uint.MaxValue;
                }
            }

        public static uint ID_Min
            {
            get
                {
                return 0;
                }
            }

        public static uint ID_Default
            {
            get
                {
                return 0;
                }
            }

        public static uint ID_Increment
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

        public static uint ID_ArrayCount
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
        /// Matches case 154 in GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID
            {
            get
                {
                return 154;
                }
            }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// Constraint byte[]
        /// </summary>
        public static uint FutureData_Max
            {
            get
                {
                return 20971520;
                }
            }

        public static uint FutureData_Min
            {
            get
                {
                return 0;
                }
            }

        public static uint FutureData_Default
            {
            get
                {
                return 0;
                }
            }

        public static uint FutureData_Increment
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

        public static uint FutureData_ArrayCount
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

        /// <summary>
        /// Matches case 203 in GetValue and SetValue.
        /// </summary>
        public static uint FutureData_PropertyID
            {
            get
                {
                return 203;
                }
            }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// Constraint uint
        /// </summary>
        public static uint FutureDataLength_Max
            {
            get
                {
                return 20971520;
                }
            }

        public static uint FutureDataLength_Min
            {
            get
                {
                return 0;
                }
            }

        public static uint FutureDataLength_Default
            {
            get
                {
                return 0;
                }
            }

        public static uint FutureDataLength_Increment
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

        public static uint FutureDataLength_ArrayCount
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

        /// <summary>
        /// Matches case 204 in GetValue and SetValue.
        /// </summary>
        public static uint FutureDataLength_PropertyID
            {
            get
                {
                return 204;
                }
            }

        /// <summary>
        /// SecondaryName is the user defined name that will be given to an object.
        /// Constraint string
        /// </summary>
        public static uint SecondaryName_Max
            {
            get
                {
                return 64;
                }
            }

        public static uint SecondaryName_Min
            {
            get
                {
                return 0;
                }
            }

        public static uint SecondaryName_Default
            {
            get
                {
                return 1;
                }
            }

        public static uint SecondaryName_Increment
            {
            get
                {
                return 1;
                }
            }

        public static byte SecondaryName_Precision
            {
            get
                {
                return 1;
                }
            }

        public static bool SecondaryName_ReadOnly
            {
            get
                {
                return false;
                }
            }

        public static uint SecondaryName_ArrayCount
            {
            get
                {
                return 0;
                }
            }

        public static string SecondaryName_Description
        {
            get
                {
                return "SecondaryName is the user defined name that will be given to an object.";
                }
            }

        /// <summary>
        /// Matches case 65905 in GetValue and SetValue.
        /// </summary>
        public static uint SecondaryName_PropertyID
            {
            get
                {
                return 65905;
                }
            }

        #endregion /CExpDanteOutput - GUI Constrants

        #region CExpDanteOutput - Public Methods
        /// <summary>
        /// Resets through the property setters, so each reset can raise PropertyChanged. FutureData
        /// is emptied before its length drops to 0, which keeps the empty array within the length
        /// check.
        /// </summary>
        public virtual void SetDefaultValues()
            {
            this.Name = "";
            this.ID = 0;
            this.FutureData = new byte[0];
            this.FutureDataLength = 0;
            this.SecondaryName = "";

            // Resets the existing CLocationID in place rather than replacing it.
            this.LocationID.SetDefaultValues();
            }

        /// <summary>
        /// Copies every value from another instance; the source must not be null, and its
        /// FutureData must not be null.
        /// </summary>
        public void SetValues(CExpDanteOutput expdanteoutput)
            {
            this.Name = expdanteoutput.Name;
            this.ID = expdanteoutput.ID;
            // Writes the field directly so the new array is not checked against this object's
            // current FutureDataLength, which may be smaller than the source array.
            this._ExpDanteOutput.FutureData = new Byte[expdanteoutput.FutureData.Length];
            // Copies into the array just allocated, because the getter now returns it; the source
            // bytes are duplicated, not shared.
            expdanteoutput.FutureData.CopyTo(this.FutureData, 0);
            // Set after the bytes, so the two may briefly disagree; the setter clamps values above
            // 20971520.
            this.FutureDataLength = expdanteoutput.FutureDataLength;
            this.SecondaryName = expdanteoutput.SecondaryName;

            // Builds a new CLocationID from the source's path instead of assigning the source's
            // reference.
            this.LocationID = new CLocationID(expdanteoutput.LocationID);
            }

        /// <summary>
        /// Compares names, ID, declared FutureDataLength and LocationID, but not the FutureData
        /// bytes themselves. Two objects that differ only in blob contents compare equal.
        /// </summary>
        public override bool Equals(Object other)
            {
            return (other is CExpDanteOutput) &&
                this._ExpDanteOutput.Name == ((CExpDanteOutput)other)._ExpDanteOutput.Name &&
                this._ExpDanteOutput.ID == ((CExpDanteOutput)other)._ExpDanteOutput.ID &&
                this._ExpDanteOutput.FutureDataLength == ((CExpDanteOutput)other)._ExpDanteOutput.FutureDataLength &&
                this._ExpDanteOutput.SecondaryName == ((CExpDanteOutput)other)._ExpDanteOutput.SecondaryName &&
                this._LocationID.Equals(((CExpDanteOutput)other)._LocationID);
            }

        public override int GetHashCode()
            {
            return base.GetHashCode();
            }

        /// <summary>
        /// Falls back to the type's default string when Name is empty, so lists never show a blank
        /// entry.
        /// </summary>
        public override string ToString()
            {
            String stringvalue = this.Name;
            if (stringvalue == String.Empty)
                stringvalue = base.ToString();

            return stringvalue;
            }

        /// <summary>
        /// Combines the per-field validators with OR, so the result is true when at least one field
        /// passes its check.
        /// </summary>
        public virtual bool IsValid()
            {
            return IsValidName(_ExpDanteOutput.Name) ||
                IsValidID(_ExpDanteOutput.ID) ||
                IsValidFutureData(_ExpDanteOutput.FutureData) ||
                IsValidFutureDataLength(_ExpDanteOutput.FutureDataLength) ||
                IsValidSecondaryName(_ExpDanteOutput.SecondaryName);
            }
        #endregion /CExpDanteOutput - Public Methods

        #region CExpDanteOutput - Remote Public Methods
        /// <summary>
        /// Serializes the object into one payload in a fixed order: Name sub-payload, 4-byte ID,
        /// FutureData sub-payload, 4-byte FutureDataLength, SecondaryName sub-payload, then the
        /// LocationID sub-payload. SetPayloadData reads in exactly this order. It returns false if
        /// any step throws, and payload may then be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
            {
            bool payloadbool = true;
            // Marks the outer payload with the ExpDanteOutput data type, which SetPayloadData
            // checks before parsing.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.ExpDanteOutput, 7);
            try
                {
                    C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_ExpDanteOutput.Name,(ushort)Constants.EDataType.UTF8_String);
                    C1Packet.SPayload FutureDataPayload;
                    // FutureData is wrapped as a BinaryBlob sub-payload so its own header carries
                    // its size on the wire.
                    C1Packet.InitPayload(out FutureDataPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
                    FutureDataPayload.Payload = _ExpDanteOutput.FutureData;
                    C1Packet.CalculatePayloadLength(ref FutureDataPayload);
                    C1Packet.SPayload SecondaryNamePayload = C1Packet.CreateStringPayload(_ExpDanteOutput.SecondaryName,(ushort)Constants.EDataType.UTF8_String);
                    C1Packet.SPayload LocationIDPayload;
                    _LocationID.GetPayloadData(out LocationIDPayload);

                    uint Position = 0;
                    // The buffer size is the sum of every sub-payload's header length plus two
                    // 4-byte plain fields. Position advances by the same amounts below, so the two
                    // calculations must stay in step whenever a field is added.
                    uint PayloadSize =
                        NamePayload.Header.PayloadLength + sizeof(uint) +
                        FutureDataPayload.Header.PayloadLength + sizeof(uint) +
                        SecondaryNamePayload.Header.PayloadLength +
                        LocationIDPayload.Header.PayloadLength;

                    payload.Payload = new byte[PayloadSize];

                    C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, Position);
                    Position += NamePayload.Header.PayloadLength;
                    // The ID is written raw with BitConverter in machine byte order, without a
                    // sub-payload header; the reader must use the same order.
                    BitConverter.GetBytes(_ExpDanteOutput.ID).CopyTo(payload.Payload,Position);
                    Position += sizeof(uint);
                    C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, Position);
                    Position += FutureDataPayload.Header.PayloadLength;
                    // The declared length is written after the blob, even though the blob's header
                    // already records its size.
                    BitConverter.GetBytes(_ExpDanteOutput.FutureDataLength).CopyTo(payload.Payload,Position);
                    Position += sizeof(uint);
                    C1Packet.PayloadToByteArray(SecondaryNamePayload).CopyTo(payload.Payload, Position);
                    Position += SecondaryNamePayload.Header.PayloadLength;
                    C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, Position);
                    Position += LocationIDPayload.Header.PayloadLength;

                // Recomputes the outer header's length now that Payload holds the full byte array.
                C1Packet.CalculatePayloadLength(ref payload);
                }
            catch
                {
                payloadbool = false;
                }

            return payloadbool;
            }

        /// <summary>
        /// Parses a payload built by GetPayloadData and applies it through the property setters.
        /// When isCopy is true, Name, ID and LocationID keep their current values, but their bytes
        /// are still stepped over so later fields are read at the right offsets. It returns false
        /// for a wrong payload type or on any parse or setter exception.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
            {
            bool payloadbool = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.ExpDanteOutput)
                {
                try
                    {
                    // With sendNotifications false, the per-property events are muted here and
                    // replaced by a single "ExpDanteOutput" event at the end.
                    if (!sendNotifications)
                        {
                        _SendNotification = false;
                        }
                    uint Position = 0;
                    // ByteArrayToPayload reads one sub-payload at Position and moves Position past
                    // it through the ref argument.
                    C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Position);
                    if (!isCopy)
                        {
                        this.Name = UTF8Encoding.UTF8.GetString(NamePayload.Payload);
                        }
                    if (!isCopy)
                        {
                        // Position is advanced past the raw ID even when isCopy skips the read, so
                        // the next field still lines up.
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)Position);
                        }
                    Position += sizeof(uint);
                    C1Packet.SPayload FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Position);
                    // The length is first raised to the incoming blob's size so the FutureData
                    // setter's length check accepts the array. For example, a 10-byte blob
                    // arriving while the current length is 0 would otherwise be rejected.
                    this.FutureDataLength = (uint)FutureDataPayload.Payload.Length;
                    this.FutureData = FutureDataPayload.Payload;
                    // The length is then overwritten with the value stored on the wire. Because it
                    // goes through the setter, values above 20971520 are clamped.
                    this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)Position);
                    Position += sizeof(uint);
                    C1Packet.SPayload SecondaryNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Position);
                    this.SecondaryName = UTF8Encoding.UTF8.GetString(SecondaryNamePayload.Payload);
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Position);
                    if (!isCopy)
                        {
                        // The LocationID parses its own sub-payload and receives the same
                        // notification choice.
                        _LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
                        }

                    if (!sendNotifications)
                        {
                        _SendNotification = true;

                        // The batched event names the whole object rather than any single
                        // property.
                        OnPropertyChanged("ExpDanteOutput");
                        }
                    }
                catch
                    {
                    // Restores notifications even after a partial parse, so the object is never
                    // left muted; fields already applied before the failure keep their new values.
                    _SendNotification = true;
                    payloadbool = false;
                    }
                }
            else
                {
                payloadbool = false;
                }

            return payloadbool;
            }
       
        /// <summary>
        /// Appends a node for this object to the parent's node list and installs the result as this
        /// object's path. For example, a parent list of two nodes gives a path with Count 3 whose
        /// last node holds this ID and the ExpDanteOutput type. It does nothing when addNode is
        /// false.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
            {
            if (addNode == true)
                {
                CIDNode Node = new CIDNode();
                // The node captures the ID as it is now; changing ID later does not update the
                // stored path.
                Node.ObjectID = this.ID;
                Node.Type = (ushort)Constants.EDataType.ExpDanteOutput;
                // A new array is built so the caller's nodes array is not modified.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    {
                    newnodes[i] = nodes[i];
                    }
                newnodes[newnodes.Length - 1] = Node;
                this.LocationID.VersionNumber = 1;
                // Count is stored as a byte.
                this.LocationID.Count = (byte)newnodes.Length;
                this.LocationID.IDNode = newnodes;
                C1Packet.SPayload locationidpayload;
                // The path is serialized only to measure it, so TotalSize equals the encoded size
                // of the new path.
                this.LocationID.GetPayloadData(out locationidpayload);
                this.LocationID.TotalSize = locationidpayload.Header.PayloadLength;
                }
            }
       
        /// <summary>
        /// Returns this object when the requested path equals this object's path, defers to
        /// GetLocalObjectFromChild when this path is a strict prefix of the request, and otherwise
        /// returns null. For example, this path of 2 nodes and a request of 3 nodes with the same
        /// first two go to the child hook, which returns null in this class.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
            {
            object obj = null;
            CLocationID ThisLocation = this.LocationID;
            // A request shorter than this object's path can never address it, so only equal or
            // longer requests are compared.
            if (ThisLocation.Count <= locationid.Count)
                {
                bool Found = true;
                // Compares only the first Count nodes; an empty path matches every request.
                for (UInt16 i = 0; i < ThisLocation.Count; i++)
                    {
                    if (ThisLocation.IDNode[i].Equals(locationid.IDNode[i]) == false)
                        {
                        Found = false;
                        break;
                        }
                    }
                if (Found == true)
                    {
                    if (locationid.Count > ThisLocation.Count)
                        {
                        obj = GetLocalObjectFromChild(locationid);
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
        /// Mirrors GetLocalObject. On an exact path match it copies values from obj through
        /// SetValues, but only when obj is a CExpDanteOutput, and returns whether anything was
        /// applied.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
            {
            bool Found = false;
            CLocationID ThisLocation = this.LocationID;
            if (ThisLocation.Count <= locationid.Count)
                {
                bool Matched = true;
                for (UInt16 i = 0; i < ThisLocation.Count; i++)
                    {
                    // Object.Equals is used here, so a null node on both sides compares as equal
                    // instead of throwing.
                    if (Object.Equals(ThisLocation.IDNode[i], locationid.IDNode[i]) == false)
                        {
                        Matched = false;
                        break;
                        }
                    }
                if (Matched == true)
                    {
                    if (locationid.Count > ThisLocation.Count)
                        {
                        Found = SetLocalObjectToChild(locationid, obj);
                        }
                    else
                        {
                        if (obj is CExpDanteOutput)
                            {
                            this.SetValues((CExpDanteOutput)obj);
                            Found = true;
                            }
                        }
                    }
                }
            return Found;
            }
        
        /// <summary>
        /// Reads one property by its numeric ID once the path resolves to an object. The values
        /// come from this instance, and an unknown propertyid returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
            {
            object retobj = null;
            object CorrectObj = GetLocalObject(locationid);
            if (CorrectObj != null && CorrectObj is CExpDanteOutput)
                {
                switch (propertyid)
                    {
                    case 0:
                        retobj = this.Name;
                        break;
                    case 154:
                        retobj = this.ID;
                        break;
                    case 203:
                        retobj = this.FutureData;
                        break;
                    case 204:
                        retobj = this.FutureDataLength;
                        break;
                    case 65905:
                        retobj = this.SecondaryName;
                        break;
                    }
                }
            return retobj;
            }
        
        /// <summary>
        /// Writes one property by its numeric ID through the normal setters. The result reports
        /// only that the path resolved: it is true even for an unknown propertyid or a value the
        /// setter silently rejected.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
            {
            bool found = false;
            object CorrectObj = GetLocalObject(locationid);
            if (CorrectObj != null && CorrectObj is CExpDanteOutput)
                {
                switch (propertyid)
                    {
                    case 0:
                        // Convert turns a null value into an empty string; an unconvertible
                        // numeric value in the cases below makes Convert throw out of this method.
                        this.Name = Convert.ToString(value);
                        break;
                    case 154:
                        this.ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        // A direct cast, so a value of any other type throws InvalidCastException;
                        // a null value passes the cast but then makes the length check throw.
                        this.FutureData = (Byte[])value;
                        break;
                    case 204:
                        this.FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65905:
                        this.SecondaryName = Convert.ToString(value);
                        break;
                    }
                found = true;
                }
            return found;
            }
        #endregion /CExpDanteOutput - Remote Public Methods

        #region CExpDanteOutput - Parameter Helper Methods
        /// <summary>
        /// Rejects null and anything over 256 characters; the empty string is valid.
        /// </summary>
        protected bool IsValidName(String name)
            {
            bool valid = true;
            if (name == null ||
                name.Length < 0 ||
                name.Length > 256)
                {
                valid = false;
                }
            return valid;
            }
        
        protected bool IsValidID(uint id)
            {
            bool valid = true;
            if (id < 0 ||
                id > uint.MaxValue)
                {
                valid = false;
                }
            else if (id % 1 != 0 &&
                id != uint.MaxValue)
                {
                valid = false;
                }
            return valid;
            }
        
        /// <summary>
        /// Accepts an array only if it fits both the current FutureDataLength and the 20971520 cap.
        /// The order of assignments elsewhere in this class depends on this rule.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
            {
            bool valid = true;
            if (futuredata.Length > this._ExpDanteOutput.FutureDataLength ||
                futuredata.Length > 20971520)
                {
                valid = false;
                }
            return valid;
            }
        
        protected bool IsValidFutureDataLength(uint futuredatalength)
            {
            bool valid = true;
            if (futuredatalength < 0 ||
                futuredatalength > 20971520)
                {
                valid = false;
                }
            else if (futuredatalength % 1 != 0 &&
                futuredatalength != 20971520)
                {
                valid = false;
                }
            return valid;
            }
        
        /// <summary>
        /// Same rule as IsValidName but with a 64 character limit.
        /// </summary>
        protected bool IsValidSecondaryName(String secondaryname)
            {
            bool valid = true;
            if (secondaryname == null ||
                secondaryname.Length < 0 ||
                secondaryname.Length > 64)
                {
                valid = false;
                }
            return valid;
            }
        
        /// <summary>
        /// Compares a path against this object's LocationID using CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
            {
            return this._LocationID.Equals(other);
            }
        #endregion /CExpDanteOutput - Parameter Helper Methods
        
        #region CExpDanteOutput - Remote Helper Methods
        /// <summary>
        /// Extension point for derived classes that own child objects; this class has none, so any
        /// longer path resolves to null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
            {
            return null;
            }

        /// <summary>
        /// Counterpart of GetLocalObjectFromChild for writes; returning false makes SetLocalObject
        /// report no match.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
            {
            return false;
            }
        #endregion /CExpDanteOutput - Remote Helper Methods

        #region CExpDanteOutput - INotifyPropertyChanged - Members/Methods
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers and notifications are not muted by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
            {
            if (PropertyChanged != null && _SendNotification == true)
                {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        #endregion /CExpDanteOutput - INotifyPropertyChanged - Members/Methods
        }
    #endregion /CExpDanteOutput - public class
    }
