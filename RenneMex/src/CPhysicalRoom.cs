using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// A physical room of the kernel with its subrooms and the objects they share, carried as payload type 60.
    /// </summary>
    public class CPhysicalRoom : IRRoomRObj, INotifyPropertyChanged
    {
        private SPhysicalRoom _PhysicalRoom;
        private CLocationID _LocationID = new CLocationID();
        private CSubroom[] _Subrooms = new CSubroom[0];
        private CPhysicalComponent[] _PhysicalComponents = new CPhysicalComponent[0];
        private CDivider[] _Dividers = new CDivider[0];
        private CComponentGroup[] _ComponentGroups = new CComponentGroup[0];
        private CLogicalComponent[] _LogicalComponents = new CLogicalComponent[0];
        private CRoomChannel[] _RoomChannels = new CRoomChannel[0];
        private CDeviceResource[] _DeviceResources = new CDeviceResource[0];
        private CGatingGroup[] _GatingGroups = new CGatingGroup[0];
        private CTimedEvent[] _TimedEvents = new CTimedEvent[0];
        private CMacro[] _Macros = new CMacro[0];
        private CCommand[] _Commands = new CCommand[0];
        private CController[] _Controllers = new CController[0];
        private CEventAction[] _EventAction = new CEventAction[0];
        private CGPIOPin[] _GPIOControlPins = new CGPIOPin[0];
        private CGPIOPin[] _GPIOStatusPins = new CGPIOPin[0];
        private CVirtualReference[] _VirtualReferences = new CVirtualReference[0];
        private bool _SendNotification = true;

        public CPhysicalRoom()
        {
            _PhysicalRoom.FutureData = new byte[0];
            SetDefaultValues();
        }

        public CPhysicalRoom(CPhysicalRoom physicalroom) : this()
        {
            SetValues(physicalroom);
        }

        public string Name
        {
            get { return _PhysicalRoom.Name; }
            set { _PhysicalRoom.Name = value; OnPropertyChanged("Name"); }
        }
        public static uint Name_PropertyID { get { return 0u; } }

        public uint ID
        {
            get { return _PhysicalRoom.ID; }
            set { _PhysicalRoom.ID = value; OnPropertyChanged("ID"); }
        }
        public static uint ID_PropertyID { get { return 154u; } }

        public byte[] FutureData
        {
            get { return _PhysicalRoom.FutureData; }
            set { _PhysicalRoom.FutureData = value; OnPropertyChanged("FutureData"); }
        }
        public static uint FutureData_PropertyID { get { return 203u; } }

        public uint FutureDataLength
        {
            get { return _PhysicalRoom.FutureDataLength; }
            set { _PhysicalRoom.FutureDataLength = value; OnPropertyChanged("FutureDataLength"); }
        }
        public static uint FutureDataLength_PropertyID { get { return 204u; } }

        public uint OrderIndex
        {
            get { return _PhysicalRoom.OrderIndex; }
            set { _PhysicalRoom.OrderIndex = value; OnPropertyChanged("OrderIndex"); }
        }
        public static uint OrderIndex_PropertyID { get { return 65729u; } }

        public uint NextSubroomID
        {
            get { return _PhysicalRoom.NextSubroomID; }
            set { _PhysicalRoom.NextSubroomID = value; OnPropertyChanged("NextSubroomID"); }
        }
        public static uint NextSubroomID_PropertyID { get { return 65730u; } }

        public uint NextPhysicalComponentID
        {
            get { return _PhysicalRoom.NextPhysicalComponentID; }
            set { _PhysicalRoom.NextPhysicalComponentID = value; OnPropertyChanged("NextPhysicalComponentID"); }
        }
        public static uint NextPhysicalComponentID_PropertyID { get { return 65731u; } }

        public uint NextDividerID
        {
            get { return _PhysicalRoom.NextDividerID; }
            set { _PhysicalRoom.NextDividerID = value; OnPropertyChanged("NextDividerID"); }
        }
        public static uint NextDividerID_PropertyID { get { return 65732u; } }

        public uint NextRoutableID
        {
            get { return _PhysicalRoom.NextRoutableID; }
            set { _PhysicalRoom.NextRoutableID = value; OnPropertyChanged("NextRoutableID"); }
        }
        public static uint NextRoutableID_PropertyID { get { return 65733u; } }

        public uint NextGatingGroupID
        {
            get { return _PhysicalRoom.NextGatingGroupID; }
            set { _PhysicalRoom.NextGatingGroupID = value; OnPropertyChanged("NextGatingGroupID"); }
        }
        public static uint NextGatingGroupID_PropertyID { get { return 65734u; } }

        public uint NextScheduledEventID
        {
            get { return _PhysicalRoom.NextScheduledEventID; }
            set { _PhysicalRoom.NextScheduledEventID = value; OnPropertyChanged("NextScheduledEventID"); }
        }
        public static uint NextScheduledEventID_PropertyID { get { return 65735u; } }

        public uint NextOutputRefID
        {
            get { return _PhysicalRoom.NextOutputRefID; }
            set { _PhysicalRoom.NextOutputRefID = value; OnPropertyChanged("NextOutputRefID"); }
        }
        public static uint NextOutputRefID_PropertyID { get { return 66082u; } }

        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public CSubroom[] Subrooms
        {
            get { return _Subrooms; }
            set { _Subrooms = value; OnPropertyChanged("Subrooms"); }
        }

        public CPhysicalComponent[] PhysicalComponents
        {
            get { return _PhysicalComponents; }
            set { _PhysicalComponents = value; OnPropertyChanged("PhysicalComponents"); }
        }

        public CDivider[] Dividers
        {
            get { return _Dividers; }
            set { _Dividers = value; OnPropertyChanged("Dividers"); }
        }

        public CComponentGroup[] ComponentGroups
        {
            get { return _ComponentGroups; }
            set { _ComponentGroups = value; OnPropertyChanged("ComponentGroups"); }
        }

        public CLogicalComponent[] LogicalComponents
        {
            get { return _LogicalComponents; }
            set { _LogicalComponents = value; OnPropertyChanged("LogicalComponents"); }
        }

        public CRoomChannel[] RoomChannels
        {
            get { return _RoomChannels; }
            set { _RoomChannels = value; OnPropertyChanged("RoomChannels"); }
        }

        public CDeviceResource[] DeviceResources
        {
            get { return _DeviceResources; }
            set { _DeviceResources = value; OnPropertyChanged("DeviceResources"); }
        }

        public CGatingGroup[] GatingGroups
        {
            get { return _GatingGroups; }
            set { _GatingGroups = value; OnPropertyChanged("GatingGroups"); }
        }

        public CTimedEvent[] TimedEvents
        {
            get { return _TimedEvents; }
            set { _TimedEvents = value; OnPropertyChanged("TimedEvents"); }
        }

        public CMacro[] Macros
        {
            get { return _Macros; }
            set { _Macros = value; OnPropertyChanged("Macros"); }
        }

        public CCommand[] Commands
        {
            get { return _Commands; }
            set { _Commands = value; OnPropertyChanged("Commands"); }
        }

        public CController[] Controllers
        {
            get { return _Controllers; }
            set { _Controllers = value; OnPropertyChanged("Controllers"); }
        }

        public CEventAction[] EventAction
        {
            get { return _EventAction; }
            set { _EventAction = value; OnPropertyChanged("EventAction"); }
        }

        public CGPIOPin[] GPIOControlPins
        {
            get { return _GPIOControlPins; }
            set { _GPIOControlPins = value; OnPropertyChanged("GPIOControlPins"); }
        }

        public CGPIOPin[] GPIOStatusPins
        {
            get { return _GPIOStatusPins; }
            set { _GPIOStatusPins = value; OnPropertyChanged("GPIOStatusPins"); }
        }

        public CVirtualReference[] VirtualReferences
        {
            get { return _VirtualReferences; }
            set { _VirtualReferences = value; OnPropertyChanged("VirtualReferences"); }
        }

        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            FutureData = new byte[0];
            OrderIndex = 0;
            NextSubroomID = 0;
            NextPhysicalComponentID = 0;
            NextDividerID = 0;
            NextRoutableID = 0;
            NextGatingGroupID = 0;
            NextScheduledEventID = 0;
            NextOutputRefID = 0;
            FutureDataLength = 0;
            Subrooms = new CSubroom[0];
            PhysicalComponents = new CPhysicalComponent[0];
            Dividers = new CDivider[0];
            ComponentGroups = new CComponentGroup[0];
            LogicalComponents = new CLogicalComponent[0];
            RoomChannels = new CRoomChannel[0];
            DeviceResources = new CDeviceResource[0];
            GatingGroups = new CGatingGroup[0];
            TimedEvents = new CTimedEvent[0];
            Macros = new CMacro[0];
            Commands = new CCommand[0];
            Controllers = new CController[0];
            EventAction = new CEventAction[0];
            GPIOControlPins = new CGPIOPin[0];
            GPIOStatusPins = new CGPIOPin[0];
            VirtualReferences = new CVirtualReference[0];
            LocationID.SetDefaultValues();
        }

        public void SetValues(CPhysicalRoom physicalroom)
        {
            Name = physicalroom.Name;
            ID = physicalroom.ID;
            FutureData = (byte[])physicalroom.FutureData.Clone();
            FutureDataLength = physicalroom.FutureDataLength;
            OrderIndex = physicalroom.OrderIndex;
            NextSubroomID = physicalroom.NextSubroomID;
            NextPhysicalComponentID = physicalroom.NextPhysicalComponentID;
            NextDividerID = physicalroom.NextDividerID;
            NextRoutableID = physicalroom.NextRoutableID;
            NextGatingGroupID = physicalroom.NextGatingGroupID;
            NextScheduledEventID = physicalroom.NextScheduledEventID;
            NextOutputRefID = physicalroom.NextOutputRefID;
            Subrooms = new CSubroom[physicalroom.Subrooms.Length];
            for (int i = 0; i < Subrooms.Length; i++)
            {
                Subrooms[i] = new CSubroom(physicalroom.Subrooms[i]);
            }
            PhysicalComponents = new CPhysicalComponent[physicalroom.PhysicalComponents.Length];
            for (int i = 0; i < PhysicalComponents.Length; i++)
            {
                PhysicalComponents[i] = new CPhysicalComponent(physicalroom.PhysicalComponents[i]);
            }
            Dividers = new CDivider[physicalroom.Dividers.Length];
            for (int i = 0; i < Dividers.Length; i++)
            {
                Dividers[i] = new CDivider(physicalroom.Dividers[i]);
            }
            ComponentGroups = new CComponentGroup[physicalroom.ComponentGroups.Length];
            for (int i = 0; i < ComponentGroups.Length; i++)
            {
                ComponentGroups[i] = new CComponentGroup(physicalroom.ComponentGroups[i]);
            }
            LogicalComponents = new CLogicalComponent[physicalroom.LogicalComponents.Length];
            for (int i = 0; i < LogicalComponents.Length; i++)
            {
                LogicalComponents[i] = new CLogicalComponent(physicalroom.LogicalComponents[i]);
            }
            RoomChannels = new CRoomChannel[physicalroom.RoomChannels.Length];
            for (int i = 0; i < RoomChannels.Length; i++)
            {
                RoomChannels[i] = new CRoomChannel(physicalroom.RoomChannels[i]);
            }
            DeviceResources = new CDeviceResource[physicalroom.DeviceResources.Length];
            for (int i = 0; i < DeviceResources.Length; i++)
            {
                DeviceResources[i] = new CDeviceResource(physicalroom.DeviceResources[i]);
            }
            GatingGroups = new CGatingGroup[physicalroom.GatingGroups.Length];
            for (int i = 0; i < GatingGroups.Length; i++)
            {
                GatingGroups[i] = new CGatingGroup(physicalroom.GatingGroups[i]);
            }
            TimedEvents = new CTimedEvent[physicalroom.TimedEvents.Length];
            for (int i = 0; i < TimedEvents.Length; i++)
            {
                TimedEvents[i] = new CTimedEvent(physicalroom.TimedEvents[i]);
            }
            Macros = new CMacro[physicalroom.Macros.Length];
            for (int i = 0; i < Macros.Length; i++)
            {
                Macros[i] = new CMacro(physicalroom.Macros[i]);
            }
            Commands = new CCommand[physicalroom.Commands.Length];
            for (int i = 0; i < Commands.Length; i++)
            {
                Commands[i] = new CCommand(physicalroom.Commands[i]);
            }
            Controllers = new CController[physicalroom.Controllers.Length];
            for (int i = 0; i < Controllers.Length; i++)
            {
                Controllers[i] = new CController(physicalroom.Controllers[i]);
            }
            EventAction = new CEventAction[physicalroom.EventAction.Length];
            for (int i = 0; i < EventAction.Length; i++)
            {
                EventAction[i] = new CEventAction(physicalroom.EventAction[i]);
            }
            GPIOControlPins = new CGPIOPin[physicalroom.GPIOControlPins.Length];
            for (int i = 0; i < GPIOControlPins.Length; i++)
            {
                GPIOControlPins[i] = new CGPIOPin(physicalroom.GPIOControlPins[i]);
            }
            GPIOStatusPins = new CGPIOPin[physicalroom.GPIOStatusPins.Length];
            for (int i = 0; i < GPIOStatusPins.Length; i++)
            {
                GPIOStatusPins[i] = new CGPIOPin(physicalroom.GPIOStatusPins[i]);
            }
            VirtualReferences = new CVirtualReference[physicalroom.VirtualReferences.Length];
            for (int i = 0; i < VirtualReferences.Length; i++)
            {
                VirtualReferences[i] = new CVirtualReference(physicalroom.VirtualReferences[i]);
            }
            LocationID = new CLocationID(physicalroom.LocationID);
        }

        public override bool Equals(object other)
        {
            CPhysicalRoom o = other as CPhysicalRoom;
            return o != null &&
                _PhysicalRoom.Name == o._PhysicalRoom.Name &&
                _PhysicalRoom.ID == o._PhysicalRoom.ID &&
                _PhysicalRoom.FutureDataLength == o._PhysicalRoom.FutureDataLength &&
                _PhysicalRoom.OrderIndex == o._PhysicalRoom.OrderIndex &&
                _PhysicalRoom.NextSubroomID == o._PhysicalRoom.NextSubroomID &&
                _PhysicalRoom.NextPhysicalComponentID == o._PhysicalRoom.NextPhysicalComponentID &&
                _PhysicalRoom.NextDividerID == o._PhysicalRoom.NextDividerID &&
                _PhysicalRoom.NextRoutableID == o._PhysicalRoom.NextRoutableID &&
                _PhysicalRoom.NextGatingGroupID == o._PhysicalRoom.NextGatingGroupID &&
                _PhysicalRoom.NextScheduledEventID == o._PhysicalRoom.NextScheduledEventID &&
                _PhysicalRoom.NextOutputRefID == o._PhysicalRoom.NextOutputRefID &&
                ArrayEquals(_Subrooms, o._Subrooms) &&
                ArrayEquals(_PhysicalComponents, o._PhysicalComponents) &&
                ArrayEquals(_Dividers, o._Dividers) &&
                ArrayEquals(_ComponentGroups, o._ComponentGroups) &&
                ArrayEquals(_LogicalComponents, o._LogicalComponents) &&
                ArrayEquals(_RoomChannels, o._RoomChannels) &&
                ArrayEquals(_DeviceResources, o._DeviceResources) &&
                ArrayEquals(_GatingGroups, o._GatingGroups) &&
                ArrayEquals(_TimedEvents, o._TimedEvents) &&
                ArrayEquals(_Macros, o._Macros) &&
                ArrayEquals(_Commands, o._Commands) &&
                ArrayEquals(_Controllers, o._Controllers) &&
                ArrayEquals(_EventAction, o._EventAction) &&
                ArrayEquals(_GPIOControlPins, o._GPIOControlPins) &&
                ArrayEquals(_GPIOStatusPins, o._GPIOStatusPins) &&
                ArrayEquals(_VirtualReferences, o._VirtualReferences) &&
                _LocationID.Equals(o._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private static bool ArrayEquals(object[] mine, object[] others)
        {
            if (mine.Length != others.Length)
                return false;
            for (int i = 0; i < mine.Length; i++)
            {
                if (!mine[i].Equals(others[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Payload type 60, version 7: the fields in declaration order (strings and FutureData as
        /// nested payloads, numbers in host byte order, decimals as 4-byte floats), each child object
        /// as a nested payload, each child list as a count and its payloads, then the LocationID.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.PhysicalRoom, 7);
            try
            {
                System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
                C1Packet.SPayload sub;
                data.AddRange(C1Packet.PayloadToByteArray(C1Packet.CreateStringPayload(_PhysicalRoom.Name)));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.ID));
                C1Packet.InitPayload(out sub, (ushort)Constants.EDataType.BinaryBlob, 1);
                sub.Payload = _PhysicalRoom.FutureData;
                C1Packet.CalculatePayloadLength(ref sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.FutureDataLength));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.OrderIndex));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.NextSubroomID));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.NextPhysicalComponentID));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.NextDividerID));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.NextRoutableID));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.NextGatingGroupID));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.NextScheduledEventID));
                data.AddRange(BitConverter.GetBytes(_PhysicalRoom.NextOutputRefID));
                data.AddRange(BitConverter.GetBytes((uint)_Subrooms.Length));
                foreach (CSubroom child in _Subrooms)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_PhysicalComponents.Length));
                foreach (CPhysicalComponent child in _PhysicalComponents)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_Dividers.Length));
                foreach (CDivider child in _Dividers)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_ComponentGroups.Length));
                foreach (CComponentGroup child in _ComponentGroups)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_LogicalComponents.Length));
                foreach (CLogicalComponent child in _LogicalComponents)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_RoomChannels.Length));
                foreach (CRoomChannel child in _RoomChannels)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_DeviceResources.Length));
                foreach (CDeviceResource child in _DeviceResources)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_GatingGroups.Length));
                foreach (CGatingGroup child in _GatingGroups)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_TimedEvents.Length));
                foreach (CTimedEvent child in _TimedEvents)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_Macros.Length));
                foreach (CMacro child in _Macros)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_Commands.Length));
                foreach (CCommand child in _Commands)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_Controllers.Length));
                foreach (CController child in _Controllers)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_EventAction.Length));
                foreach (CEventAction child in _EventAction)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_GPIOControlPins.Length));
                foreach (CGPIOPin child in _GPIOControlPins)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_GPIOStatusPins.Length));
                foreach (CGPIOPin child in _GPIOStatusPins)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                data.AddRange(BitConverter.GetBytes((uint)_VirtualReferences.Length));
                foreach (CVirtualReference child in _VirtualReferences)
                {
                    child.GetPayloadData(out sub);
                    data.AddRange(C1Packet.PayloadToByteArray(sub));
                }
                _LocationID.GetPayloadData(out sub);
                data.AddRange(C1Packet.PayloadToByteArray(sub));
                payload.Payload = data.ToArray();
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads what GetPayloadData writes. With isCopy the ID and LocationID keep their values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.PhysicalRoom)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    C1Packet.SPayload sub;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Name = Encoding.UTF8.GetString(sub.Payload);
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FutureData = sub.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    OrderIndex = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    NextSubroomID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    NextPhysicalComponentID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    NextDividerID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    NextRoutableID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    NextGatingGroupID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    NextScheduledEventID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    NextOutputRefID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    CSubroom[] newSubrooms = new CSubroom[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newSubrooms.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newSubrooms[i] = new CSubroom();
                        newSubrooms[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    Subrooms = newSubrooms;
                    CPhysicalComponent[] newPhysicalComponents = new CPhysicalComponent[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newPhysicalComponents.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newPhysicalComponents[i] = new CPhysicalComponent();
                        newPhysicalComponents[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    PhysicalComponents = newPhysicalComponents;
                    CDivider[] newDividers = new CDivider[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newDividers.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newDividers[i] = new CDivider();
                        newDividers[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    Dividers = newDividers;
                    CComponentGroup[] newComponentGroups = new CComponentGroup[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newComponentGroups.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newComponentGroups[i] = new CComponentGroup();
                        newComponentGroups[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    ComponentGroups = newComponentGroups;
                    CLogicalComponent[] newLogicalComponents = new CLogicalComponent[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newLogicalComponents.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newLogicalComponents[i] = new CLogicalComponent();
                        newLogicalComponents[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    LogicalComponents = newLogicalComponents;
                    CRoomChannel[] newRoomChannels = new CRoomChannel[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newRoomChannels.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newRoomChannels[i] = new CRoomChannel();
                        newRoomChannels[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    RoomChannels = newRoomChannels;
                    CDeviceResource[] newDeviceResources = new CDeviceResource[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newDeviceResources.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newDeviceResources[i] = new CDeviceResource();
                        newDeviceResources[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    DeviceResources = newDeviceResources;
                    CGatingGroup[] newGatingGroups = new CGatingGroup[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newGatingGroups.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newGatingGroups[i] = new CGatingGroup();
                        newGatingGroups[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    GatingGroups = newGatingGroups;
                    CTimedEvent[] newTimedEvents = new CTimedEvent[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newTimedEvents.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newTimedEvents[i] = new CTimedEvent();
                        newTimedEvents[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    TimedEvents = newTimedEvents;
                    CMacro[] newMacros = new CMacro[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newMacros.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newMacros[i] = new CMacro();
                        newMacros[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    Macros = newMacros;
                    CCommand[] newCommands = new CCommand[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newCommands.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newCommands[i] = new CCommand();
                        newCommands[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    Commands = newCommands;
                    CController[] newControllers = new CController[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newControllers.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newControllers[i] = new CController();
                        newControllers[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    Controllers = newControllers;
                    CEventAction[] newEventAction = new CEventAction[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newEventAction.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newEventAction[i] = new CEventAction();
                        newEventAction[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    EventAction = newEventAction;
                    CGPIOPin[] newGPIOControlPins = new CGPIOPin[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newGPIOControlPins.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newGPIOControlPins[i] = new CGPIOPin();
                        newGPIOControlPins[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    GPIOControlPins = newGPIOControlPins;
                    CGPIOPin[] newGPIOStatusPins = new CGPIOPin[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newGPIOStatusPins.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newGPIOStatusPins[i] = new CGPIOPin();
                        newGPIOStatusPins[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    GPIOStatusPins = newGPIOStatusPins;
                    CVirtualReference[] newVirtualReferences = new CVirtualReference[BitConverter.ToUInt32(payload.Payload, (int)index)];
                    index += 4;
                    for (int i = 0; i < newVirtualReferences.Length; i++)
                    {
                        sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                        newVirtualReferences[i] = new CVirtualReference();
                        newVirtualReferences[i].SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    VirtualReferences = newVirtualReferences;
                    sub = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(sub, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("PhysicalRoom");
                    }
                }
                catch
                {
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
        /// Appends a node for this object (its ID, type 60) to the parent path and passes the path on
        /// to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] newnodes = nodes;
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.PhysicalRoom;
                newnodes = new CIDNode[nodes.Length + 1];
                nodes.CopyTo(newnodes, 0);
                newnodes[nodes.Length] = node;
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)newnodes.Length;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload locidpayload;
                LocationID.GetPayloadData(out locidpayload);
                LocationID.TotalSize = locidpayload.Header.PayloadLength;
            }
            foreach (CSubroom child in _Subrooms)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CPhysicalComponent child in _PhysicalComponents)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CDivider child in _Dividers)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CComponentGroup child in _ComponentGroups)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CLogicalComponent child in _LogicalComponents)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CRoomChannel child in _RoomChannels)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CDeviceResource child in _DeviceResources)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CGatingGroup child in _GatingGroups)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CTimedEvent child in _TimedEvents)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CMacro child in _Macros)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CCommand child in _Commands)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CController child in _Controllers)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CEventAction child in _EventAction)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CGPIOPin child in _GPIOControlPins)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CGPIOPin child in _GPIOStatusPins)
            {
                child.SetLocationNodes(newnodes);
            }
            foreach (CVirtualReference child in _VirtualReferences)
            {
                child.SetLocationNodes(newnodes);
            }
        }

        /// <summary>
        /// True when this object's path is the start of locationid.
        /// </summary>
        private bool IsOnPath(CLocationID locationid)
        {
            if (LocationID.Count > locationid.Count)
                return false;
            for (ushort index = 0; index < LocationID.Count; index++)
            {
                if (!LocationID.IDNode[index].Equals(locationid.IDNode[index]))
                    return false;
            }
            return true;
        }

        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retobj = null;
            if (IsOnPath(locationid))
            {
                if (locationid.Count == LocationID.Count)
                {
                    retobj = this;
                }
                for (int i = 0; retobj == null && i < _Subrooms.Length; i++)
                {
                    retobj = _Subrooms[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _PhysicalComponents.Length; i++)
                {
                    retobj = _PhysicalComponents[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _Dividers.Length; i++)
                {
                    retobj = _Dividers[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _ComponentGroups.Length; i++)
                {
                    retobj = _ComponentGroups[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _LogicalComponents.Length; i++)
                {
                    retobj = _LogicalComponents[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _RoomChannels.Length; i++)
                {
                    retobj = _RoomChannels[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _DeviceResources.Length; i++)
                {
                    retobj = _DeviceResources[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _GatingGroups.Length; i++)
                {
                    retobj = _GatingGroups[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _TimedEvents.Length; i++)
                {
                    retobj = _TimedEvents[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _Macros.Length; i++)
                {
                    retobj = _Macros[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _Commands.Length; i++)
                {
                    retobj = _Commands[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _Controllers.Length; i++)
                {
                    retobj = _Controllers[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _EventAction.Length; i++)
                {
                    retobj = _EventAction[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _GPIOControlPins.Length; i++)
                {
                    retobj = _GPIOControlPins[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _GPIOStatusPins.Length; i++)
                {
                    retobj = _GPIOStatusPins[i].GetLocalObject(locationid);
                }
                for (int i = 0; retobj == null && i < _VirtualReferences.Length; i++)
                {
                    retobj = _VirtualReferences[i].GetLocalObject(locationid);
                }
            }
            return retobj;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;
            if (IsOnPath(locationid))
            {
                if (locationid.Count == LocationID.Count)
                {
                    if (obj is CPhysicalRoom)
                    {
                        SetValues((CPhysicalRoom)obj);
                        retval = true;
                    }
                }
                for (int i = 0; !retval && i < _Subrooms.Length; i++)
                {
                    retval = _Subrooms[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _PhysicalComponents.Length; i++)
                {
                    retval = _PhysicalComponents[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _Dividers.Length; i++)
                {
                    retval = _Dividers[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _ComponentGroups.Length; i++)
                {
                    retval = _ComponentGroups[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _LogicalComponents.Length; i++)
                {
                    retval = _LogicalComponents[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _RoomChannels.Length; i++)
                {
                    retval = _RoomChannels[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _DeviceResources.Length; i++)
                {
                    retval = _DeviceResources[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _GatingGroups.Length; i++)
                {
                    retval = _GatingGroups[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _TimedEvents.Length; i++)
                {
                    retval = _TimedEvents[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _Macros.Length; i++)
                {
                    retval = _Macros[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _Commands.Length; i++)
                {
                    retval = _Commands[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _Controllers.Length; i++)
                {
                    retval = _Controllers[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _EventAction.Length; i++)
                {
                    retval = _EventAction[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _GPIOControlPins.Length; i++)
                {
                    retval = _GPIOControlPins[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _GPIOStatusPins.Length; i++)
                {
                    retval = _GPIOStatusPins[i].SetLocalObject(locationid, obj);
                }
                for (int i = 0; !retval && i < _VirtualReferences.Length; i++)
                {
                    retval = _VirtualReferences[i].SetLocalObject(locationid, obj);
                }
            }
            return retval;
        }

        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retobj = null;
            object localobject = GetLocalObject(locationid);
            if (localobject == this)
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
                    case 65729:
                        retobj = OrderIndex;
                        break;
                    case 65730:
                        retobj = NextSubroomID;
                        break;
                    case 65731:
                        retobj = NextPhysicalComponentID;
                        break;
                    case 65732:
                        retobj = NextDividerID;
                        break;
                    case 65733:
                        retobj = NextRoutableID;
                        break;
                    case 65734:
                        retobj = NextGatingGroupID;
                        break;
                    case 65735:
                        retobj = NextScheduledEventID;
                        break;
                    case 66082:
                        retobj = NextOutputRefID;
                        break;
                }
            }
            else if (localobject is CSubroom)
            {
                retobj = ((CSubroom)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CPhysicalComponent)
            {
                retobj = ((CPhysicalComponent)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CDivider)
            {
                retobj = ((CDivider)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CComponentGroup)
            {
                retobj = ((CComponentGroup)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CLogicalComponent)
            {
                retobj = ((CLogicalComponent)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CRoomChannel)
            {
                retobj = ((CRoomChannel)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CDeviceResource)
            {
                retobj = ((CDeviceResource)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CGatingGroup)
            {
                retobj = ((CGatingGroup)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CTimedEvent)
            {
                retobj = ((CTimedEvent)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CMacro)
            {
                retobj = ((CMacro)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CCommand)
            {
                retobj = ((CCommand)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CController)
            {
                retobj = ((CController)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CEventAction)
            {
                retobj = ((CEventAction)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CGPIOPin)
            {
                retobj = ((CGPIOPin)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CGPIOPin)
            {
                retobj = ((CGPIOPin)localobject).GetValue(locationid, propertyid);
            }
            else if (localobject is CVirtualReference)
            {
                retobj = ((CVirtualReference)localobject).GetValue(locationid, propertyid);
            }
            return retobj;
        }

        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;
            object localobject = GetLocalObject(locationid);
            if (localobject == this)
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
                    case 65729:
                        OrderIndex = Convert.ToUInt32(value);
                        break;
                    case 65730:
                        NextSubroomID = Convert.ToUInt32(value);
                        break;
                    case 65731:
                        NextPhysicalComponentID = Convert.ToUInt32(value);
                        break;
                    case 65732:
                        NextDividerID = Convert.ToUInt32(value);
                        break;
                    case 65733:
                        NextRoutableID = Convert.ToUInt32(value);
                        break;
                    case 65734:
                        NextGatingGroupID = Convert.ToUInt32(value);
                        break;
                    case 65735:
                        NextScheduledEventID = Convert.ToUInt32(value);
                        break;
                    case 66082:
                        NextOutputRefID = Convert.ToUInt32(value);
                        break;
                }
                retval = true;
            }
            else if (localobject is CSubroom)
            {
                retval = ((CSubroom)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CPhysicalComponent)
            {
                retval = ((CPhysicalComponent)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CDivider)
            {
                retval = ((CDivider)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CComponentGroup)
            {
                retval = ((CComponentGroup)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CLogicalComponent)
            {
                retval = ((CLogicalComponent)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CRoomChannel)
            {
                retval = ((CRoomChannel)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CDeviceResource)
            {
                retval = ((CDeviceResource)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CGatingGroup)
            {
                retval = ((CGatingGroup)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CTimedEvent)
            {
                retval = ((CTimedEvent)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CMacro)
            {
                retval = ((CMacro)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CCommand)
            {
                retval = ((CCommand)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CController)
            {
                retval = ((CController)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CEventAction)
            {
                retval = ((CEventAction)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CGPIOPin)
            {
                retval = ((CGPIOPin)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CGPIOPin)
            {
                retval = ((CGPIOPin)localobject).SetValue(locationid, propertyid, value);
            }
            else if (localobject is CVirtualReference)
            {
                retval = ((CVirtualReference)localobject).SetValue(locationid, propertyid, value);
            }
            return retval;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SPhysicalRoom
        {
            public string Name;
            public uint ID;
            public byte[] FutureData;
            public uint FutureDataLength;
            public uint OrderIndex;
            public uint NextSubroomID;
            public uint NextPhysicalComponentID;
            public uint NextDividerID;
            public uint NextRoutableID;
            public uint NextGatingGroupID;
            public uint NextScheduledEventID;
            public uint NextOutputRefID;
        }
    }
}
