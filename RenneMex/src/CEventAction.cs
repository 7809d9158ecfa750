/*
 * Holds one event-action record behind change-notifying properties and converts it to and from a
 * packet payload of type 83. The record has an ID, an event ID and type, a command string, an
 * opaque byte block with its length, a nested command object and a location path. Setters clamp
 * and validate values, then raise PropertyChanged, and SetPayloadData can mute those events while
 * it decodes. GetPayloadData and SetPayloadData must agree field by field on one byte order: ID,
 * nested FutureData, FutureDataLength, EventID, EventType, nested Cmd, nested command, nested
 * location. SetLocationNodes builds this object's path from its parent's path. GetLocalObject,
 * SetLocalObject, GetValue and SetValue use that path to reach this object or hand the call to the
 * EventCommand child, and they address properties by the numeric IDs in the static *_PropertyID
 * members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Each accepted setter value raises PropertyChanged with the property's own name, unless
    /// notifications are muted through _SendNotification.
    /// </summary>
    public class CEventAction: IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the primitive values behind the public properties. The command object and the
        /// location path are kept in separate fields outside this struct. The layout is sequential
        /// with Pack=1, so when marshalled the fields sit back to back with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct SEventAction
        {
            public uint ID;                                            
            /// <summary>
            /// When marshalled, this is an inline array of 20971520 bytes, the same figure as
            /// FutureData_Max and FutureDataLength_Max. In memory the managed array may be any
            /// length the setters accept.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20971520)] public byte[] FutureData;    
            public uint FutureDataLength;                              
            public uint EventID;                                       
            public ushort EventType;                                   
            /// <summary>
            /// When marshalled, this is a fixed inline string of 256 characters, matching Cmd_Max.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public string Cmd;                           
        }

        #region Private Variables
        /// <summary>
        /// The backing store for ID, FutureData, FutureDataLength, EventID, EventType and Cmd; the
        /// properties read and write its fields directly.
        /// </summary>
        private SEventAction _EventAction;
        /// <summary>
        /// The nested child object. GetLocalObjectFromChild, SetLocalObjectToChild and the
        /// GetValue/SetValue fallback route path lookups deeper than this object to it.
        /// </summary>
        private CCommand _EventCommand = new CCommand();
        /// <summary>
        /// This object's own node path. SetLocationNodes fills it in, and GetLocalObject and
        /// SetLocalObject compare incoming paths against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Gates OnPropertyChanged. SetPayloadData clears it for the length of a silent decode and
        /// sets it back afterward, including on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Constructors and Destructors
        public CEventAction()
        {
            // The struct fields start as zero and null. These three lines give the getters
            // non-null values before any setter runs. Cmd needs this most: SetDefaultValues
            // assigns "", which IsValidCmd rejects because it is shorter than Cmd_Min, so without
            // this line Cmd would stay null.
            _EventAction.FutureDataLength = 0;
            _EventAction.FutureData = new byte[_EventAction.FutureDataLength];
            _EventAction.Cmd = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then deep-copies the source. SetValues allocates a
        /// new FutureData array and new CCommand and CLocationID instances, so the copy shares no
        /// mutable state with the original.
        /// </summary>
        public CEventAction(CEventAction eventaction):this()
        {
            SetValues(eventaction);
        }

        ~CEventAction()
        {
        }
        #endregion

        #region Public Properties
        public UInt32 ID
        {
            get
            {
                return _EventAction.ID;
            }
            set
            {
                // The value is clamped into ID_Min..ID_Max before it is validated, so the setter
                // never throws. A rejected value keeps the old ID and raises no event.
                UInt32 newValue = value;
                if (newValue > ID_Max)
                    newValue = ID_Max;
                if (newValue < ID_Min)
                    newValue = ID_Min;
                if (IsValidID(newValue))
                {
                    _EventAction.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The getter returns the stored array itself, so writing into it changes this object
        /// without a notification.
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _EventAction.FutureData;
            }
            set
            {
                // IsValidFutureData rejects an array longer than the current FutureDataLength. Set
                // FutureDataLength first: with the length at 10, a 12-byte array is ignored
                // silently.
                byte[] newValue = value;
                if (IsValidFutureData(newValue))
                {
                    _EventAction.FutureData = newValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        public UInt32 FutureDataLength
        {
            get
            {
                return _EventAction.FutureDataLength;
            }
            set
            {
                // Clamps to 0..20971520, so 30,000,000 becomes 20,971,520. This setter neither
                // resizes nor checks the FutureData array.
                UInt32 newValue = value;
                if (newValue > FutureDataLength_Max)
                    newValue = FutureDataLength_Max;
                if (newValue < FutureDataLength_Min)
                    newValue = FutureDataLength_Min;
                if (IsValidFutureDataLength(newValue))
                {
                    _EventAction.FutureDataLength = newValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public UInt32 EventID
        {
            get
            {
                return _EventAction.EventID;
            }
            set
            {
                // The clamp bounds equal the full UInt32 range, so every input reaches
                // IsValidEventID unchanged.
                UInt32 newValue = value;
                if (newValue > EventID_Max)
                    newValue = EventID_Max;
                if (newValue < EventID_Min)
                    newValue = EventID_Min;
                if (IsValidEventID(newValue))
                {
                    _EventAction.EventID = newValue;
                    OnPropertyChanged("EventID");
                }
            }
        }

        public UInt16 EventType
        {
            get
            {
                return _EventAction.EventType;
            }
            set
            {
                // The clamp bounds equal the full UInt16 range, so every input reaches
                // IsValidEventType unchanged.
                UInt16 newValue = value;
                if (newValue > EventType_Max)
                    newValue = EventType_Max;
                if (newValue < EventType_Min)
                    newValue = EventType_Min;
                if (IsValidEventType(newValue))
                {
                    _EventAction.EventType = newValue;
                    OnPropertyChanged("EventType");
                }
            }
        }

        public string Cmd
        {
            get
            {
                return _EventAction.Cmd;
            }
            set
            {
                // Null, empty and strings longer than 256 characters fail IsValidCmd; such a value
                // leaves Cmd as it was and raises no event.
                string newValue = value;
                if (IsValidCmd(newValue))
                {
                    _EventAction.Cmd = newValue;
                    OnPropertyChanged("Cmd");
                }
            }
        }

        public CCommand EventCommand
        {
            get
            {
                return _EventCommand;
            }
            // Stores the given reference as it is, with no validation and no PropertyChanged
            // event.
            set
            {
                _EventCommand = value;
            }
        }

        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // Stores the given reference as it is, with no validation and no PropertyChanged
            // event. SetValues passes a fresh copy here.
            set
            {
                _LocationID = value;
            }
        }
        #endregion

        #region Static Properties
        /// <summary>
        /// Each data property has a set of static metadata members: Max, Min, Default, Increment,
        /// Precision, ReadOnly, ArrayCount, Description and PropertyID. The setters clamp against
        /// Max and Min, and GetValue and SetValue switch on the PropertyID numbers.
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

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        /// <summary>
        /// IsValidFutureData compares array lengths against this maximum.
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

        public static UInt32 EventID_Max
        {
            get
            {
                return 4294967295;
            }
        }
        public static UInt32 EventID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 EventID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 EventID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte EventID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool EventID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 EventID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string EventID_Description
        {
            get
            {
                return "ID";
            }
        }

        public static UInt32 EventID_PropertyID
        {
            get
            {
                return 65810;
            }
        }

        public static UInt16 EventType_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt16 EventType_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt16 EventType_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 EventType_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte EventType_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool EventType_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 EventType_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string EventType_Description
        {
            get
            {
                return "Enumeration";
            }
        }

        public static UInt32 EventType_PropertyID
        {
            get
            {
                return 65811;
            }
        }

        /// <summary>
        /// For Cmd, Max and Min are limits on string length in characters, enforced by IsValidCmd.
        /// The accepted range is 1 to 256 characters.
        /// </summary>
        public static UInt32 Cmd_Max
        {
            get
            {
                return 256;
            }
        }
        public static UInt32 Cmd_Min
        {
            get
            {
                return 1;
            }
        }

        public static UInt32 Cmd_Default
        {
            get
            {
                return 1;
            }
        }
        public static UInt32 Cmd_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Cmd_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Cmd_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Cmd_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Cmd_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }

        public static UInt32 Cmd_PropertyID
        {
            get
            {
                return 65812;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Because the constructor calls this virtual method, an override runs before the body of
        /// the derived constructor. FutureData is set to an empty array before the length is
        /// zeroed; a zero-length array passes the length check whatever the current length is.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            EventID = 0;
            EventType = 0;
            Cmd = "";
            EventCommand.SetDefaultValues();
            // Overrides the child's default ID with 1, after its SetDefaultValues so the reset
            // does not undo it.
            EventCommand.ID = 1;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CEventAction eventaction)
        {
            ID = eventaction.ID;
            // Writes the backing field directly because the FutureData setter would reject a
            // source array longer than this object's current FutureDataLength, which has not yet
            // been copied. The direct write also raises no FutureData notification.
            _EventAction.FutureData = new byte[eventaction.FutureData.Length];
            // Copies the bytes into the new array that FutureData now returns, so the two objects
            // do not share a buffer.
            eventaction.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = eventaction.FutureDataLength;
            EventID = eventaction.EventID;
            EventType = eventaction.EventType;
            Cmd = eventaction.Cmd;
            // Copy-constructs new child objects rather than sharing the source's references.
            EventCommand = new CCommand(eventaction.EventCommand);
            LocationID = new CLocationID(eventaction.LocationID);
        }

        /// <summary>
        /// Equality compares the scalar fields, Cmd, the command and the location. It compares the
        /// FutureData bytes only indirectly, through FutureDataLength, so two objects with
        /// different bytes of the same stated length are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return
                other is CEventAction && 
                _EventAction.ID == ((CEventAction)other)._EventAction.ID &&                 _EventAction.FutureDataLength == ((CEventAction)other)._EventAction.FutureDataLength &&                 _EventAction.EventID == ((CEventAction)other)._EventAction.EventID &&                 _EventAction.EventType == ((CEventAction)other)._EventAction.EventType &&                 _EventAction.Cmd == ((CEventAction)other)._EventAction.Cmd &&                 _EventCommand.Equals(((CEventAction)other)._EventCommand) &&                 _LocationID.Equals(((CEventAction)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return(IsValidID(_EventAction.ID) || 
                IsValidFutureData(_EventAction.FutureData) || 
                IsValidFutureDataLength(_EventAction.FutureDataLength) || 
                IsValidEventID(_EventAction.EventID) || 
                IsValidEventType(_EventAction.EventType) || 
                IsValidCmd(_EventAction.Cmd));
        }

        /// <summary>
        /// Serialises the record into one type-83 payload. Nested parts are built first so their
        /// lengths are known before the buffer is allocated. Any exception returns false and can
        /// leave payload partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, 83, 7);

            try
            {
                C1Packet.SPayload futureDataPayload;
                // Wraps the raw FutureData bytes in their own nested payload header so a reader
                // can find where the block ends.
                C1Packet.InitPayload(out futureDataPayload, 9, 1);
                futureDataPayload.Payload = _EventAction.FutureData;
                C1Packet.CalculatePayloadLength(ref futureDataPayload);

                C1Packet.SPayload cmdPayload;
                cmdPayload = C1Packet.CreateStringPayload(_EventAction.Cmd);

                C1Packet.SPayload eventCommandPayload;
                _EventCommand.GetPayloadData(out eventCommandPayload);
                C1Packet.SPayload locationIDPayload;
                _LocationID.GetPayloadData(out locationIDPayload);

                uint bufferIndex = 0;
                // The fixed fields take 14 bytes: ID 4, FutureDataLength 4, EventID 4 and
                // EventType 2. The nested lengths are added to that. With nested lengths of 20,
                // 12, 40 and 30, the buffer is 116 bytes.
                uint payloadLength = sizeof(uint) +
                    futureDataPayload.Header.PayloadLength +
                    sizeof(UInt32) +
                    sizeof(UInt32) +
                    sizeof(UInt16) +
                    cmdPayload.Header.PayloadLength +
                    eventCommandPayload.Header.PayloadLength +
                    locationIDPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                // BitConverter writes in the machine's byte order. SetPayloadData reads with the
                // same converter, so both ends must share endianness. Each write moves bufferIndex
                // by exactly the size added into payloadLength.
                BitConverter.GetBytes(_EventAction.ID).CopyTo(payload.Payload, bufferIndex);
                bufferIndex += sizeof(UInt32);
                C1Packet.PayloadToByteArray(futureDataPayload).CopyTo(payload.Payload, bufferIndex);
                bufferIndex += futureDataPayload.Header.PayloadLength;
                BitConverter.GetBytes(_EventAction.FutureDataLength).CopyTo(payload.Payload, bufferIndex);
                bufferIndex += sizeof(UInt32);
                BitConverter.GetBytes(_EventAction.EventID).CopyTo(payload.Payload, bufferIndex);
                bufferIndex += sizeof(UInt32);
                BitConverter.GetBytes(_EventAction.EventType).CopyTo(payload.Payload, bufferIndex);
                bufferIndex += sizeof(UInt16);
                C1Packet.PayloadToByteArray(cmdPayload).CopyTo(payload.Payload, bufferIndex);
                bufferIndex += cmdPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(eventCommandPayload).CopyTo(payload.Payload, bufferIndex);
                bufferIndex += eventCommandPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(payload.Payload, bufferIndex);
                bufferIndex += locationIDPayload.Header.PayloadLength;

                // Recomputes the outer header length now that Payload holds the full buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Decodes the layout written by GetPayloadData, returning false for any payload type other
        /// than 83. isCopy keeps this object's own ID and LocationID, and sendNotifications=false
        /// replaces the per-field events with one "EventAction" event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == 83)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint bufferIndex = 0;

                    if (!isCopy)
                    {
                        // The ID slot is still skipped when isCopy is set so the following fields
                        // stay aligned.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)bufferIndex);
                    }
                    bufferIndex += sizeof(UInt32);
                    // ByteArrayToPayload moves bufferIndex past the nested payload it reads.
                    C1Packet.SPayload futureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferIndex);
                    // Sets the length to the array size first so the FutureData setter's length
                    // check passes. The next decoded length value then replaces it.
                    FutureDataLength = (uint)futureDataPayload.Payload.Length;
                    FutureData = futureDataPayload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)bufferIndex);
                    bufferIndex += sizeof(UInt32);
                    EventID = BitConverter.ToUInt32(payload.Payload, (int)bufferIndex);
                    bufferIndex += sizeof(UInt32);
                    EventType = BitConverter.ToUInt16(payload.Payload, (int)bufferIndex);
                    bufferIndex += sizeof(UInt16);
                    C1Packet.SPayload cmdPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferIndex);
                    // Decodes the command text as UTF-8. An empty or over-long result fails
                    // IsValidCmd and leaves Cmd unchanged.
                    Cmd = Encoding.UTF8.GetString(cmdPayload.Payload);
                    C1Packet.SPayload eventCommandPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferIndex);
                    EventCommand.SetPayloadData(eventCommandPayload, isCopy, sendNotifications);
                    // The location payload is still parsed on a copy, but it is only applied when
                    // isCopy is false.
                    C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref bufferIndex);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
                    }
                    // Re-enables notifications and raises a single aggregate event in place of the
                    // muted per-field ones.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("EventAction");
                    }
                }
                catch
                {
                    // Re-enables notifications even after a failure. Fields decoded before the
                    // exception keep their new values.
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
        /// Appends a node for this object (ObjectID = ID, Type = 83) to the parent's path and
        /// stores the result as LocationID. It then passes the full path on to EventCommand. For
        /// example, a parent path of 2 nodes becomes 3, with this object last.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 83;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = node;

                LocationID.VersionNumber = 1;
                // The count is stored as a byte.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;

                C1Packet.SPayload locationidpayload;
                // Serialises the location only after IDNode has been replaced, so TotalSize
                // reflects the new node count.
                LocationID.GetPayloadData(out locationidpayload);
                LocationID.TotalSize = locationidpayload.Header.PayloadLength;
            }

            // Runs even when addNode is false, so the child path is refreshed from whatever
            // LocationID already holds.
            _EventCommand.SetLocationNodes(LocationID.IDNode);
        }

        /// <summary>
        /// Resolves a path. Every node of this object's path must match the start of the target
        /// path. An equal-length match returns this object, a longer target goes to the child, and
        /// a mismatch or shorter target returns null. For example, with its own Count 2 and a
        /// target of Count 3 sharing both nodes, the EventCommand child is searched.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;

            CLocationID myLocationID = LocationID;

            // The count check also keeps the index loop within the target's IDNode array, as long
            // as each Count matches its array length.
            if (myLocationID.Count <= locationid.Count)
            {
                bool idFound = true;
                for (UInt16 i = 0; i < myLocationID.Count; i++)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        idFound = false;
                        break;
                    }
                }

                if (idFound)
                {
                    if (locationid.Count > myLocationID.Count)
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
        /// Uses the same path matching as GetLocalObject. An exact match copies values from obj
        /// only when obj is a CEventAction, and any other type returns false. A longer path is
        /// passed to the child.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;

            CLocationID myLocationID = LocationID;

            if (myLocationID.Count <= locationid.Count)
            {
                bool idFound = true;
                for (UInt16 i = 0; i < myLocationID.Count; i++)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        idFound = false;
                        break;
                    }
                }

                if (idFound)
                {
                    if (locationid.Count > myLocationID.Count)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CEventAction)
                        {
                            SetValues((CEventAction)obj);
                            retVal = true;
                        }

                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns null when the path does not resolve or when the property ID is not one of the
        /// six listed. The case numbers match the static *_PropertyID values.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object retVal = null;
            object localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CEventAction)
                {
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
                        case 65810:
                            retVal = EventID;
                            break;
                        case 65811:
                            retVal = EventType;
                            break;
                        case 65812:
                            retVal = Cmd;
                            break;
                        default:
                            break;
                    }
                }
                else if (localObj is CCommand)
                {
                    retVal = ((CCommand)localObj).GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns true for any property ID once the path resolves to a CEventAction, even when the
        /// ID is unknown or the setter rejects the value. Conversion and cast failures throw to the
        /// caller.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;
            object localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CEventAction)
                {
                    switch (propertyid)
                    {
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 203:
                            // A value that is not a byte array throws InvalidCastException here. A
                            // value too long for the current FutureDataLength is ignored by the
                            // setter.
                            FutureData = (byte[])value;
                            break;
                        case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                        case 65810:
                            EventID = Convert.ToUInt32(value);
                            break;
                        case 65811:
                            EventType = Convert.ToUInt16(value);
                            break;
                        case 65812:
                            Cmd = Convert.ToString(value);
                            break;
                        default:
                            break;
                    }
                    retVal = true;
                }
                else if (localObj is CCommand)
                {
                    retVal = ((CCommand)localObj).SetValue(locationid, propertyid, value);
                }
            }

            return retVal;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Rejects values outside ID_Min..ID_Max. Since those bounds span all of UInt32, every ID
        /// passes.
        /// </summary>
        protected bool IsValidID( UInt32 id )
        {
            bool retVal = true;
            if (id < 0 || id > ID_Max)
            {
                retVal = false;
            }
            else if (((id % 1) != 0))
            {
                if (id != ID_Max)
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Rejects arrays longer than the stored FutureDataLength or FutureData_Max. A null array
        /// throws from the Length read rather than returning false.
        /// </summary>
        protected bool IsValidFutureData( byte[] futuredata )
        {
            bool retVal = true;

            if (futuredata.Length > _EventAction.FutureDataLength || futuredata.Length > FutureData_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Accepts 0..20971520. The setter has already clamped into that range, so any value it
        /// passes in succeeds.
        /// </summary>
        protected bool IsValidFutureDataLength( UInt32 futuredatalength )
        {
            bool retVal = true;
            if (futuredatalength < 0 || futuredatalength > FutureDataLength_Max)
            {
                retVal = false;
            }
            else if (((futuredatalength % 1) != 0))
            {
                if (futuredatalength != FutureDataLength_Max)
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        protected bool IsValidEventID( UInt32 eventid )
        {
            bool retVal = true;
            if (eventid < 0 || eventid > EventID_Max)
            {
                retVal = false;
            }
            else if (((eventid % 1) != 0))
            {
                if (eventid != EventID_Max)
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Every UInt16 is within EventType_Min..EventType_Max, so every event type passes.
        /// </summary>
        protected bool IsValidEventType( UInt16 eventtype )
        {
            bool retVal = true;
            if (eventtype < 0 || eventtype > EventType_Max)
            {
                retVal = false;
            }
            else if (((eventtype % 1) != 0))
            {
                if (eventtype != EventType_Max)
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Checks length only. "" (length 0) and a 257-character string both fail, while "a" and a
        /// 256-character string pass.
        /// </summary>
        protected bool IsValidCmd(string cmd)
        {
            bool retVal = true;
            if ((cmd == null) || cmd.Length < Cmd_Min || cmd.Length > Cmd_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        public bool EventCommandEquals(CCommand other)
        {
            return _EventCommand.Equals(other);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }



        /// <summary>
        /// The EventCommand child is the only child searched here. Virtual, so a derived class can
        /// change this lookup.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retVal = null;

            if (retVal == null)
            {
                retVal = _EventCommand.GetLocalObject(locationid);
            }

            return retVal;
        }

        /// <summary>
        /// Only EventCommand is tried, and its result is returned unchanged.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retVal = false;

            if (!retVal)
            {
                retVal = _EventCommand.SetLocalObject(locationid, obj);
            }

            return retVal;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers and _SendNotification is true. Events
        /// suppressed during a silent decode are not queued or replayed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            };
        }
        #endregion
    }
}
