/*
 * Holds an ID, an opaque FutureData byte block with its own recorded length, a CLocationID path
 * and a fixed set of twenty CTimedEvent children, and converts the whole tree to and from C1Packet
 * payloads tagged 58. GetPayloadData writes the fields in a fixed order, with each child and the
 * LocationID writing their own nested sub-payloads. SetPayloadData reads them back in that same
 * order, so the two methods must change together. SetLocationNodes builds this object's node path
 * and passes it to every child. GetLocalObject, SetLocalObject, GetValue and SetValue then route a
 * CLocationID either to this object or down to the first child that matches. Property setters
 * validate input and raise PropertyChanged, which a bulk load can hold back.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Implements the routing and payload members of IRRoomRObj plus INotifyPropertyChanged. The
    /// twenty child slots are filled in the constructor and refilled by SetDefaultValues. Equals,
    /// GetPayloadData, SetPayloadData, SetLocationNodes and the child searches call into every slot
    /// without a null check, so each slot must hold an object.
    /// </summary>
    public class CTimedEvents : IRRoomRObj, INotifyPropertyChanged
    {
        #region Data Structures

        /// <summary>
        /// Groups this object's own scalar state. The properties below read and write it, and
        /// GetPayloadData serialises it field by field rather than as one block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STimedEvents
        {
            public UInt32 ID;
            /// <summary>
            /// Bytes this class never interprets; they are stored and round-tripped as a nested
            /// sub-payload.
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// Kept apart from FutureData.Length. The FutureData setter rejects arrays longer than
            /// this value, so it must be raised before larger data is assigned.
            /// </summary>
            public UInt32 FutureDataLength;
        }

        #endregion

        #region Internal Data

        private STimedEvents _TimedEvents;
        /// <summary>
        /// Exactly twenty slots. GetTimedEvent and SetTimedEvent bound their index with the literal
        /// 20, and the TimedEvent setter keeps this length.
        /// </summary>
        private CTimedEvent[] _TimedEvent = new CTimedEvent[20];
        /// <summary>
        /// Node path that locates this object. SetLocationNodes fills it, and GetLocalObject and
        /// SetLocalObject compare requests against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it for a quiet bulk
        /// load and sets it back afterwards, including after a failure.
        /// </summary>
        private bool _SendNotification = true;

        #endregion
        
        #region Constructors

        /// <summary>
        /// Starts with an empty FutureData and a zero length, fills all twenty slots, then lets
        /// SetDefaultValues reset and number them.
        /// </summary>
        public CTimedEvents()
        {
            // Initialize buffers
            _TimedEvents.FutureDataLength = 0;
            // A zero-length array, so FutureData is not null before its first assignment.
            _TimedEvents.FutureData = new byte[_TimedEvents.FutureDataLength];
            _TimedEvent[0] = new CTimedEvent();
_TimedEvent[1] = new CTimedEvent();
_TimedEvent[2] = new CTimedEvent();
_TimedEvent[3] = new CTimedEvent();
_TimedEvent[4] = new CTimedEvent();
_TimedEvent[5] = new CTimedEvent();
_TimedEvent[6] = new CTimedEvent();
_TimedEvent[7] = new CTimedEvent();
_TimedEvent[8] = new CTimedEvent();
_TimedEvent[9] = new CTimedEvent();
_TimedEvent[10] = new CTimedEvent();
_TimedEvent[11] = new CTimedEvent();
_TimedEvent[12] = new CTimedEvent();
_TimedEvent[13] = new CTimedEvent();
_TimedEvent[14] = new CTimedEvent();
_TimedEvent[15] = new CTimedEvent();
_TimedEvent[16] = new CTimedEvent();
_TimedEvent[17] = new CTimedEvent();
_TimedEvent[18] = new CTimedEvent();
_TimedEvent[19] = new CTimedEvent();


            // SetDefaultValues is virtual, so an override in a derived class runs here, before the
            // derived constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a fully defaulted object first, then SetValues copies the source into it,
        /// creating new child objects rather than sharing the source's children.
        /// </summary>
        public CTimedEvents(CTimedEvents timedevents)
            : this()
        {
            SetValues(timedevents);
        }

        ~CTimedEvents()
        {
        }

        #endregion

        #region Object properties
        /// <summary>
        /// Stores the value only when IsValidID accepts it, and raises "ID" after storing.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TimedEvents.ID;
            }
            set
            {
                UInt32 temp = value;
                if (temp > UInt32.MaxValue)
                {
                    temp = UInt32.MaxValue;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (IsValidID(temp))
                {
                    _TimedEvents.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// The getter hands out the stored array itself, so a caller's edits change this object. A
        /// rejected assignment is dropped silently, with no exception and no notification. For
        /// example, with FutureDataLength at 0, assigning a 3-byte array leaves the old array in
        /// place.
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _TimedEvents.FutureData;
            }
            set
            {
                byte[] temp = value;
                if (IsValidFutureData(temp))
                {
                    _TimedEvents.FutureData = temp;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// Values above FutureDataLength_Max are clamped, so 30000000 is stored as 20971520.
        /// Changing the length neither resizes nor rechecks FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get
            {
                return _TimedEvents.FutureDataLength;
            }
            set
            {
                UInt32 temp = value;
                if (temp > FutureDataLength_Max)
                {
                    temp = FutureDataLength_Max;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (IsValidFutureDataLength(temp))
                {
                    _TimedEvents.FutureDataLength = temp;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// The getter returns the internal array, so writing an element (as SetValues does)
        /// replaces that slot directly. The setter allocates a new array of the current length and
        /// copies value into it. A longer value makes Array.CopyTo throw, and a shorter one leaves
        /// the trailing slots null. No notification is raised.
        /// </summary>
        public CTimedEvent[] TimedEvent
        {
            get
            {
                return _TimedEvent;
            }

            set
            {
                _TimedEvent = new CTimedEvent[_TimedEvent.Length];
                value.CopyTo(_TimedEvent, 0);
            }
        }

        /// <summary>
        /// Returns the slot object for index 0 through 19, or null for any larger index.
        /// </summary>
        public CTimedEvent GetTimedEvent(UInt32 index)
        {
            CTimedEvent retValue = null;
            if ((index >= 0) && (index < 20))
            {
                retValue = _TimedEvent[index];
            }
            return retValue;
        }

        /// <summary>
        /// Stores the given reference as-is, without copying it, and returns true for index 0
        /// through 19. A larger index changes nothing and returns false.
        /// </summary>
        public bool SetTimedEvent(UInt32 index, CTimedEvent timedevent)
        {
            bool retValue = false;
            if ((index >= 0) && (index < 20))
            {
                _TimedEvent[index] = timedevent;
                retValue = true;
            }
            return retValue;
        }

        /// <summary>
        /// Replaces the path object by reference, with no copy and no notification.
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

        #region ID property values
        /// <summary>
        /// ID_Max is the upper bound that IsValidID tests against.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return UInt32.MaxValue;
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
        /// Key 154 selects ID in GetValue and SetValue.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        #endregion

        #region FutureData property values
        /// <summary>
        /// FutureData_Max is the byte-count cap applied in IsValidFutureData.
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
        /// <summary>
        /// Key 203 selects FutureData in GetValue and SetValue.
        /// </summary>
        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }
        #endregion

        #region FutureDataLength property values
        /// <summary>
        /// FutureDataLength_Max is the clamp bound in the FutureDataLength setter and the upper
        /// limit in IsValidFutureDataLength.
        /// </summary>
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
        /// <summary>
        /// Key 204 selects FutureDataLength in GetValue and SetValue.
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Resets this object's own fields, then every child, giving the child in slot i the ID i
        /// (0 through 19), and finally resets LocationID in place. FutureData is reset before
        /// FutureDataLength: an empty array passes the FutureData check at any current length, and
        /// only then can the length drop to 0. A slot found null is refilled first, which also
        /// restores a slot emptied through SetTimedEvent.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            FutureData = new byte[0];
            FutureDataLength = 0;
            if (_TimedEvent[0] == null)
            {
                _TimedEvent[0] = new CTimedEvent();
            }
            _TimedEvent[0].SetDefaultValues();
            // The child's own SetDefaultValues runs before the ID is set, so its default ID does
            // not overwrite the slot number.
            TimedEvent[0].ID = 0;
if (_TimedEvent[1] == null)
            {
                _TimedEvent[1] = new CTimedEvent();
            }
            _TimedEvent[1].SetDefaultValues();
            TimedEvent[1].ID = 1;
if (_TimedEvent[2] == null)
            {
                _TimedEvent[2] = new CTimedEvent();
            }
            _TimedEvent[2].SetDefaultValues();
            TimedEvent[2].ID = 2;
if (_TimedEvent[3] == null)
            {
                _TimedEvent[3] = new CTimedEvent();
            }
            _TimedEvent[3].SetDefaultValues();
            TimedEvent[3].ID = 3;
if (_TimedEvent[4] == null)
            {
                _TimedEvent[4] = new CTimedEvent();
            }
            _TimedEvent[4].SetDefaultValues();
            TimedEvent[4].ID = 4;
if (_TimedEvent[5] == null)
            {
                _TimedEvent[5] = new CTimedEvent();
            }
            _TimedEvent[5].SetDefaultValues();
            TimedEvent[5].ID = 5;
if (_TimedEvent[6] == null)
            {
                _TimedEvent[6] = new CTimedEvent();
            }
            _TimedEvent[6].SetDefaultValues();
            TimedEvent[6].ID = 6;
if (_TimedEvent[7] == null)
            {
                _TimedEvent[7] = new CTimedEvent();
            }
            _TimedEvent[7].SetDefaultValues();
            TimedEvent[7].ID = 7;
if (_TimedEvent[8] == null)
            {
                _TimedEvent[8] = new CTimedEvent();
            }
            _TimedEvent[8].SetDefaultValues();
            TimedEvent[8].ID = 8;
if (_TimedEvent[9] == null)
            {
                _TimedEvent[9] = new CTimedEvent();
            }
            _TimedEvent[9].SetDefaultValues();
            TimedEvent[9].ID = 9;
if (_TimedEvent[10] == null)
            {
                _TimedEvent[10] = new CTimedEvent();
            }
            _TimedEvent[10].SetDefaultValues();
            TimedEvent[10].ID = 10;
if (_TimedEvent[11] == null)
            {
                _TimedEvent[11] = new CTimedEvent();
            }
            _TimedEvent[11].SetDefaultValues();
            TimedEvent[11].ID = 11;
if (_TimedEvent[12] == null)
            {
                _TimedEvent[12] = new CTimedEvent();
            }
            _TimedEvent[12].SetDefaultValues();
            TimedEvent[12].ID = 12;
if (_TimedEvent[13] == null)
            {
                _TimedEvent[13] = new CTimedEvent();
            }
            _TimedEvent[13].SetDefaultValues();
            TimedEvent[13].ID = 13;
if (_TimedEvent[14] == null)
            {
                _TimedEvent[14] = new CTimedEvent();
            }
            _TimedEvent[14].SetDefaultValues();
            TimedEvent[14].ID = 14;
if (_TimedEvent[15] == null)
            {
                _TimedEvent[15] = new CTimedEvent();
            }
            _TimedEvent[15].SetDefaultValues();
            TimedEvent[15].ID = 15;
if (_TimedEvent[16] == null)
            {
                _TimedEvent[16] = new CTimedEvent();
            }
            _TimedEvent[16].SetDefaultValues();
            TimedEvent[16].ID = 16;
if (_TimedEvent[17] == null)
            {
                _TimedEvent[17] = new CTimedEvent();
            }
            _TimedEvent[17].SetDefaultValues();
            TimedEvent[17].ID = 17;
if (_TimedEvent[18] == null)
            {
                _TimedEvent[18] = new CTimedEvent();
            }
            _TimedEvent[18].SetDefaultValues();
            TimedEvent[18].ID = 18;
if (_TimedEvent[19] == null)
            {
                _TimedEvent[19] = new CTimedEvent();
            }
            _TimedEvent[19].SetDefaultValues();
            TimedEvent[19].ID = 19;
// Reset through the getter, so LocationID must not be null here.
LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every field from another instance. The source must be non-null and have non-null
        /// FutureData, children and LocationID.
        /// </summary>
        public void SetValues(CTimedEvents timedevents)
        {
            ID = timedevents.ID;
            // Written straight to the field, bypassing the setter's length check and its
            // notification. The bytes are copied, so the two objects do not share one array.
            _TimedEvents.FutureData = new byte[timedevents.FutureData.Length];
            timedevents.FutureData.CopyTo(this.FutureData, 0);
            // Length goes through its setter afterwards, so it is clamped and raises
            // "FutureDataLength".
            FutureDataLength = timedevents.FutureDataLength;
            // Assigns through the getter's array, so each slot receives a new CTimedEvent built
            // from the source slot.
            TimedEvent[0] = new CTimedEvent(timedevents.TimedEvent[0]);
TimedEvent[1] = new CTimedEvent(timedevents.TimedEvent[1]);
TimedEvent[2] = new CTimedEvent(timedevents.TimedEvent[2]);
TimedEvent[3] = new CTimedEvent(timedevents.TimedEvent[3]);
TimedEvent[4] = new CTimedEvent(timedevents.TimedEvent[4]);
TimedEvent[5] = new CTimedEvent(timedevents.TimedEvent[5]);
TimedEvent[6] = new CTimedEvent(timedevents.TimedEvent[6]);
TimedEvent[7] = new CTimedEvent(timedevents.TimedEvent[7]);
TimedEvent[8] = new CTimedEvent(timedevents.TimedEvent[8]);
TimedEvent[9] = new CTimedEvent(timedevents.TimedEvent[9]);
TimedEvent[10] = new CTimedEvent(timedevents.TimedEvent[10]);
TimedEvent[11] = new CTimedEvent(timedevents.TimedEvent[11]);
TimedEvent[12] = new CTimedEvent(timedevents.TimedEvent[12]);
TimedEvent[13] = new CTimedEvent(timedevents.TimedEvent[13]);
TimedEvent[14] = new CTimedEvent(timedevents.TimedEvent[14]);
TimedEvent[15] = new CTimedEvent(timedevents.TimedEvent[15]);
TimedEvent[16] = new CTimedEvent(timedevents.TimedEvent[16]);
TimedEvent[17] = new CTimedEvent(timedevents.TimedEvent[17]);
TimedEvent[18] = new CTimedEvent(timedevents.TimedEvent[18]);
TimedEvent[19] = new CTimedEvent(timedevents.TimedEvent[19]);
// The path is copied into a new CLocationID too, replacing this object's reference.
LocationID = new CLocationID(timedevents.LocationID);
        }

        /// <summary>
        /// Compares ID, FutureDataLength, all twenty children in slot order and LocationID. The
        /// FutureData bytes are not compared, so two objects differing only in those bytes count as
        /// equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTimedEvents) &&
                (_TimedEvents.ID == ((CTimedEvents)other)._TimedEvents.ID) &&
                (_TimedEvents.FutureDataLength == ((CTimedEvents)other)._TimedEvents.FutureDataLength) &&
                (_TimedEvent[0].Equals(((CTimedEvents)other)._TimedEvent[0])) &&
(_TimedEvent[1].Equals(((CTimedEvents)other)._TimedEvent[1])) &&
(_TimedEvent[2].Equals(((CTimedEvents)other)._TimedEvent[2])) &&
(_TimedEvent[3].Equals(((CTimedEvents)other)._TimedEvent[3])) &&
(_TimedEvent[4].Equals(((CTimedEvents)other)._TimedEvent[4])) &&
(_TimedEvent[5].Equals(((CTimedEvents)other)._TimedEvent[5])) &&
(_TimedEvent[6].Equals(((CTimedEvents)other)._TimedEvent[6])) &&
(_TimedEvent[7].Equals(((CTimedEvents)other)._TimedEvent[7])) &&
(_TimedEvent[8].Equals(((CTimedEvents)other)._TimedEvent[8])) &&
(_TimedEvent[9].Equals(((CTimedEvents)other)._TimedEvent[9])) &&
(_TimedEvent[10].Equals(((CTimedEvents)other)._TimedEvent[10])) &&
(_TimedEvent[11].Equals(((CTimedEvents)other)._TimedEvent[11])) &&
(_TimedEvent[12].Equals(((CTimedEvents)other)._TimedEvent[12])) &&
(_TimedEvent[13].Equals(((CTimedEvents)other)._TimedEvent[13])) &&
(_TimedEvent[14].Equals(((CTimedEvents)other)._TimedEvent[14])) &&
(_TimedEvent[15].Equals(((CTimedEvents)other)._TimedEvent[15])) &&
(_TimedEvent[16].Equals(((CTimedEvents)other)._TimedEvent[16])) &&
(_TimedEvent[17].Equals(((CTimedEvents)other)._TimedEvent[17])) &&
(_TimedEvent[18].Equals(((CTimedEvents)other)._TimedEvent[18])) &&
(_TimedEvent[19].Equals(((CTimedEvents)other)._TimedEvent[19])) &&
(_LocationID.Equals(((CTimedEvents)other)._LocationID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one of the three field checks accepts its stored value.
        /// Children and LocationID are not checked.
        /// </summary>
        public virtual bool IsValid()
        {
            return  (IsValidID(_TimedEvents.ID) ||
                    (IsValidFutureData(_TimedEvents.FutureData)) ||
                    (IsValidFutureDataLength(_TimedEvents.FutureDataLength)));
        }

        // Interface functions
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Any exception in the block makes the method return false. The out payload then keeps
            // what InitPayload set, but its Payload may be missing or incomplete.
            bool retValue = true;
            // Type 58 is the same tag that SetPayloadData checks and that SetLocationNodes writes
            // into this object's node.
            C1Packet.InitPayload(out payload, 58, 7);
            try
            {
                // Create sub payloads
                C1Packet.SPayload  tempFutureData;
                // FutureData travels as its own nested sub-payload of type 9 so its size can vary.
                // CalculatePayloadLength runs before its header length is read in the size sum
                // below.
                C1Packet.InitPayload(out tempFutureData, 9, 1);
                tempFutureData.Payload = _TimedEvents.FutureData;
                C1Packet.CalculatePayloadLength(ref tempFutureData);
                C1Packet.SPayload payloadObject_TimedEvent0;
// Each child builds its own sub-payload in slot order 0 through 19, and LocationID's comes last.
_TimedEvent[0].GetPayloadData(out payloadObject_TimedEvent0);
C1Packet.SPayload payloadObject_TimedEvent1;
_TimedEvent[1].GetPayloadData(out payloadObject_TimedEvent1);
C1Packet.SPayload payloadObject_TimedEvent2;
_TimedEvent[2].GetPayloadData(out payloadObject_TimedEvent2);
C1Packet.SPayload payloadObject_TimedEvent3;
_TimedEvent[3].GetPayloadData(out payloadObject_TimedEvent3);
C1Packet.SPayload payloadObject_TimedEvent4;
_TimedEvent[4].GetPayloadData(out payloadObject_TimedEvent4);
C1Packet.SPayload payloadObject_TimedEvent5;
_TimedEvent[5].GetPayloadData(out payloadObject_TimedEvent5);
C1Packet.SPayload payloadObject_TimedEvent6;
_TimedEvent[6].GetPayloadData(out payloadObject_TimedEvent6);
C1Packet.SPayload payloadObject_TimedEvent7;
_TimedEvent[7].GetPayloadData(out payloadObject_TimedEvent7);
C1Packet.SPayload payloadObject_TimedEvent8;
_TimedEvent[8].GetPayloadData(out payloadObject_TimedEvent8);
C1Packet.SPayload payloadObject_TimedEvent9;
_TimedEvent[9].GetPayloadData(out payloadObject_TimedEvent9);
C1Packet.SPayload payloadObject_TimedEvent10;
_TimedEvent[10].GetPayloadData(out payloadObject_TimedEvent10);
C1Packet.SPayload payloadObject_TimedEvent11;
_TimedEvent[11].GetPayloadData(out payloadObject_TimedEvent11);
C1Packet.SPayload payloadObject_TimedEvent12;
_TimedEvent[12].GetPayloadData(out payloadObject_TimedEvent12);
C1Packet.SPayload payloadObject_TimedEvent13;
_TimedEvent[13].GetPayloadData(out payloadObject_TimedEvent13);
C1Packet.SPayload payloadObject_TimedEvent14;
_TimedEvent[14].GetPayloadData(out payloadObject_TimedEvent14);
C1Packet.SPayload payloadObject_TimedEvent15;
_TimedEvent[15].GetPayloadData(out payloadObject_TimedEvent15);
C1Packet.SPayload payloadObject_TimedEvent16;
_TimedEvent[16].GetPayloadData(out payloadObject_TimedEvent16);
C1Packet.SPayload payloadObject_TimedEvent17;
_TimedEvent[17].GetPayloadData(out payloadObject_TimedEvent17);
C1Packet.SPayload payloadObject_TimedEvent18;
_TimedEvent[18].GetPayloadData(out payloadObject_TimedEvent18);
C1Packet.SPayload payloadObject_TimedEvent19;
_TimedEvent[19].GetPayloadData(out payloadObject_TimedEvent19);
C1Packet.SPayload payloadObject_LocationID;
_LocationID.GetPayloadData(out payloadObject_LocationID);


                // Final payload length
                UInt32 dataPacketSize = 0;
                // Buffer size is 4 bytes of ID, plus the FutureData sub-payload, plus 4 bytes of
                // FutureDataLength, plus the twenty child sub-payloads, plus the LocationID
                // sub-payload. Each sub-payload is counted by its Header.PayloadLength. For
                // example, a FutureData sub-payload of 10, children of 30 each and a LocationID of
                // 20 give 4 + 10 + 4 + 600 + 20 = 638 bytes.
                dataPacketSize += 4 + tempFutureData.Header.PayloadLength + 4 + payloadObject_TimedEvent0.Header.PayloadLength + payloadObject_TimedEvent1.Header.PayloadLength + payloadObject_TimedEvent2.Header.PayloadLength + payloadObject_TimedEvent3.Header.PayloadLength + payloadObject_TimedEvent4.Header.PayloadLength + payloadObject_TimedEvent5.Header.PayloadLength + payloadObject_TimedEvent6.Header.PayloadLength + payloadObject_TimedEvent7.Header.PayloadLength + payloadObject_TimedEvent8.Header.PayloadLength + payloadObject_TimedEvent9.Header.PayloadLength + payloadObject_TimedEvent10.Header.PayloadLength + payloadObject_TimedEvent11.Header.PayloadLength + payloadObject_TimedEvent12.Header.PayloadLength + payloadObject_TimedEvent13.Header.PayloadLength + payloadObject_TimedEvent14.Header.PayloadLength + payloadObject_TimedEvent15.Header.PayloadLength + payloadObject_TimedEvent16.Header.PayloadLength + payloadObject_TimedEvent17.Header.PayloadLength + payloadObject_TimedEvent18.Header.PayloadLength + payloadObject_TimedEvent19.Header.PayloadLength + payloadObject_LocationID.Header.PayloadLength;

                payload.Payload = new byte[dataPacketSize];
                // The write cursor advances by the same amounts, in the same order, as the size
                // sum. That order is also the one SetPayloadData reads back, so reordering one
                // side alone misaligns every later field.
                UInt32 index = 0;
                // BitConverter writes the 32-bit value in the platform's byte order, and
                // SetPayloadData reads it back the same way.
                BitConverter.GetBytes(_TimedEvents.ID).CopyTo(payload.Payload, index);
                index += 4;
                (C1Packet.PayloadToByteArray(tempFutureData)).CopyTo(payload.Payload, index);
                index += tempFutureData.Header.PayloadLength;
                BitConverter.GetBytes(_TimedEvents.FutureDataLength).CopyTo(payload.Payload, index);
                index += 4;
                (C1Packet.PayloadToByteArray(payloadObject_TimedEvent0)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent0.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent1)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent1.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent2)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent2.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent3)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent3.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent4)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent4.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent5)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent5.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent6)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent6.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent7)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent7.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent8)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent8.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent9)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent9.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent10)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent10.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent11)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent11.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent12)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent12.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent13)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent13.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent14)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent14.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent15)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent15.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent16)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent16.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent17)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent17.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent18)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent18.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_TimedEvent19)).CopyTo(payload.Payload, index);
                index += payloadObject_TimedEvent19.Header.PayloadLength;
(C1Packet.PayloadToByteArray(payloadObject_LocationID)).CopyTo(payload.Payload, index);
                index += payloadObject_LocationID.Header.PayloadLength;
                // Sets the outer header's length from the completed buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Rejects a payload whose type is not 58 and returns false without touching any state.
        /// With isCopy true, this object keeps its ID and LocationID but takes everything else, and
        /// the children receive the same flag. With sendNotifications false, this object's property
        /// events stay silent during the load and one "TimedEvents" change is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retValue = true;
            if (payload.Header.PayloadType == 58)
            {
                try
                {
                    // Cleared only when the caller asks. Otherwise each setter below raises its
                    // own event as it runs.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    if (isCopy == false)
                    {
                        // In copy mode the ID bytes are skipped rather than read. The cursor still
                        // moves 4 bytes so the following fields stay aligned.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // ByteArrayToPayload takes index by ref, and each read after it starts from
                    // the index it leaves.
                    C1Packet.SPayload payloadFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The length is first set to the incoming array's length so that the
                    // FutureData setter accepts the array. The stored length is then replaced by
                    // the value carried on the wire. For example, a 12-byte block sets the length
                    // to 12, the array is accepted, and the wire value is stored last.
                    FutureDataLength = (uint)payloadFutureData.Payload.Length;
                    FutureData = payloadFutureData.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    C1Packet.SPayload payloadObject_TimedEvent0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
// Children are read in slot order 0 through 19, matching GetPayloadData, and each receives the
// same isCopy and sendNotifications flags.
_TimedEvent[0].SetPayloadData(payloadObject_TimedEvent0, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[1].SetPayloadData(payloadObject_TimedEvent1, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[2].SetPayloadData(payloadObject_TimedEvent2, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[3].SetPayloadData(payloadObject_TimedEvent3, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[4].SetPayloadData(payloadObject_TimedEvent4, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[5].SetPayloadData(payloadObject_TimedEvent5, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[6].SetPayloadData(payloadObject_TimedEvent6, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[7].SetPayloadData(payloadObject_TimedEvent7, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent8 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[8].SetPayloadData(payloadObject_TimedEvent8, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent9 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[9].SetPayloadData(payloadObject_TimedEvent9, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent10 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[10].SetPayloadData(payloadObject_TimedEvent10, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent11 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[11].SetPayloadData(payloadObject_TimedEvent11, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent12 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[12].SetPayloadData(payloadObject_TimedEvent12, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent13 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[13].SetPayloadData(payloadObject_TimedEvent13, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent14 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[14].SetPayloadData(payloadObject_TimedEvent14, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent15 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[15].SetPayloadData(payloadObject_TimedEvent15, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent16 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[16].SetPayloadData(payloadObject_TimedEvent16, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent17 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[17].SetPayloadData(payloadObject_TimedEvent17, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent18 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[18].SetPayloadData(payloadObject_TimedEvent18, isCopy, sendNotifications);
C1Packet.SPayload payloadObject_TimedEvent19 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
_TimedEvent[19].SetPayloadData(payloadObject_TimedEvent19, isCopy, sendNotifications);
// The LocationID sub-payload is always parsed, but it is applied only when isCopy is false.
C1Packet.SPayload payloadObject_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
if (isCopy == false)
{
LocationID.SetPayloadData(payloadObject_LocationID, isCopy, sendNotifications);
}
                    if (sendNotifications == false)
                    {
                        // Notifications are switched back on before the event, otherwise
                        // OnPropertyChanged would drop it.
                        _SendNotification = true;
                        OnPropertyChanged("TimedEvents");
                    }
                }
                catch
                {
                    // After any exception, notifications are turned back on and false is returned.
                    // Fields and children read before the failure keep their new values, and no
                    // "TimedEvents" event is raised.
                    _SendNotification = true;
                    retValue = false;
                }
            }
            else
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// With addNode true, copies the parent's nodes into a new array, appends a node for this
        /// object (ObjectID set to ID, Type 58) and stores the result in LocationID; the caller's
        /// array is not changed. For example, a 2-node parent path gives this object a 3-node path.
        /// With addNode false, nodes is ignored and the existing path is used. Either way, every
        /// child then receives LocationID.IDNode.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode == true)
            {
                CIDNode newIDNode = new CIDNode();
                newIDNode.ObjectID = this.ID;
                newIDNode.Type = 58;
                CIDNode[] newIDNodes = new CIDNode[nodes.Length + 1];
                for (int index = 0; index < nodes.Length; index++)
                {
                    newIDNodes[index] = nodes[index];
                }
                newIDNodes[newIDNodes.Length - 1] = newIDNode;
                LocationID.VersionNumber = 1;
                // Count is stored as a byte, so a path of 256 nodes would be recorded as 0.
                LocationID.Count = (byte)newIDNodes.Length;
                LocationID.IDNode = newIDNodes;
                C1Packet.SPayload locationData;
                // TotalSize is measured after IDNode and Count are set, because it is the length
                // of the payload those fields produce.
                LocationID.GetPayloadData(out locationData);
                LocationID.TotalSize = locationData.Header.PayloadLength;
            }

            foreach(CTimedEvent timedevent in _TimedEvent)
            {
                timedevent.SetLocationNodes(LocationID.IDNode);
            }
        }
        /// <summary>
        /// Treats this object's path as a prefix that the requested path must start with, node by
        /// node. An exact-length match returns this object, a longer request is passed to the
        /// children, and a shorter request or any mismatched node gives null. For example, with an
        /// own path of [A,B]: [A,B] returns this, [A,B,C] searches the children, and [A,X] gives
        /// null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retValue = null;
            CLocationID tempLocationID = this.LocationID;
            if (tempLocationID.Count <= locationid.Count)
            {
                bool isValid = true;
                for (int index = 0; index < tempLocationID.Count; index++)
                {
                    if (tempLocationID.IDNode[index].Equals(locationid.IDNode[index]) == false)
                    {
                        isValid = false;
                        break;
                    }
                }

                if (isValid == true)
                {
                    if (locationid.Count > tempLocationID.Count)
                    {
                        retValue = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retValue = this;
                    }
                }
            }
            return retValue;
        }
        /// <summary>
        /// Uses the same prefix test as GetLocalObject. On an exact match it accepts only a
        /// CTimedEvents and copies its values in through SetValues, so the reference is not
        /// replaced. Any other type gives false. A longer path goes to the first child that accepts
        /// it.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retValue = false;
            CLocationID tempLocationID = this.LocationID;
            if (tempLocationID.Count <= locationid.Count)
            {
                bool isValid = true;
                for (int index = 0; index < tempLocationID.Count; index++)
                {
                    if (tempLocationID.IDNode[index].Equals(locationid.IDNode[index]) == false)
                    {
                        isValid = false;
                        break;
                    }
                }

                if (isValid == true)
                {
                    if (locationid.Count > tempLocationID.Count)
                    {
                        retValue = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CTimedEvents)
                    {
                        this.SetValues((CTimedEvents)obj);
                        retValue = true;
                    }
                }
            }

            return retValue;
        }
        /// <summary>
        /// Resolves the path first. If the result is a CTimedEvents, key 154, 203 or 204 returns
        /// this object's ID, live FutureData array or FutureDataLength, and any other key gives
        /// null. If the result is a CTimedEvent, the same path and key are passed to that child. An
        /// unresolved path gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retValue = null;
            object tempObject = GetLocalObject(locationid);

            if (tempObject != null)
            {
                if (tempObject is CTimedEvents)
                {
                    switch (propertyid)
                    {
                        case 154:
                            retValue = this.ID;
                            break;
                        case 203:
                            retValue = this.FutureData;
                            break;
                        case 204:
                            retValue = this.FutureDataLength;
                            break;
                    }
                }
                else if (tempObject is CTimedEvent)
                {
                    retValue = ((CTimedEvent)tempObject).GetValue(locationid, propertyid);
                }
            }
            return retValue;
        }
        /// <summary>
        /// Returns true whenever the path resolves to a CTimedEvents, even when the key is unknown
        /// or the setter drops the value. Convert.ToUInt32 throws for values it cannot convert or
        /// that fall outside UInt32, and a non-byte[] value for key 203 throws
        /// InvalidCastException, so callers get exceptions here rather than false. A child path
        /// returns the child's own result.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retValue = false;
            object tempObject = GetLocalObject(locationid);

            if (tempObject != null)
            {
                if (tempObject is CTimedEvents)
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
                    }
                    retValue = true;
                }
                else if (tempObject is CTimedEvent)
                {
                    retValue = ((CTimedEvent)tempObject).SetValue(locationid, propertyid, value);
                }
            }

            return retValue;
        }
        #endregion
        
        #region Private and Protected Methods
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > ID_Max)
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != ID_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects arrays longer than the current FutureDataLength or longer than FutureData_Max.
        /// With FutureDataLength at 8, an 8-byte array passes and a 9-byte one fails. A null
        /// argument throws NullReferenceException when Length is read.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool isValid = true;
            if (futuredata.Length > _TimedEvents.FutureDataLength ||
                futuredata.Length > FutureData_Max)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 through FutureDataLength_Max.
        /// </summary>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool isValid = true;
            if (futuredatalength < 0 || futuredatalength > FutureDataLength_Max)
            {
                isValid = false;
            }
            else if ((futuredatalength % 1 != 0) && (futuredatalength != FutureDataLength_Max))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// True only when other has exactly as many entries as this array (twenty) and each pair is
        /// equal by CTimedEvent.Equals. The loop stops at the first mismatch. other must be
        /// non-null.
        /// </summary>
        public bool TimedEventEquals(CTimedEvent[] other)
        {
            bool retValue = true;

            if (_TimedEvent.Length != other.Length)
            {
                return false;
            }

            for(int i = 0; i < other.Length; i++)
            {
                retValue = this._TimedEvent[i].Equals(other[i]);
                if (retValue == false)
                {
                    break;
                }
            }

            return retValue;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals on the stored path object.
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Asks the children in slot order and returns the first non-null result; later slots are
        /// not asked. Returns null if no child matches.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retValue = null;
            if (retValue == null)
            {
                for (int index = 0; index < _TimedEvent.Length; index++)
                {
                    retValue = _TimedEvent[index].GetLocalObject(locationid);
                    if (retValue != null)
                    {
                        break;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Same slot-order search for setting. It stops at the first child that returns true and
        /// gives false if none accepts.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retValue = false;
            if (retValue == false)
            {
                for (int index = 0; index < _TimedEvent.Length; index++)
                {
                    retValue = _TimedEvent[index].SetLocalObject(locationid, obj);
                    if (retValue == true)
                    {
                        break;
                    }
                }
            }
            return retValue;
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual, so a derived class can supply its own event accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is at least one subscriber and _SendNotification is
        /// true. Otherwise the change is dropped, not queued for later.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
