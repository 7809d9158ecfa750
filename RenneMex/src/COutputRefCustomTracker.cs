/*
 * Holds one custom output reference record: five numeric fields (an ID, a device ID, a physical
 * room ID, a physical component ID and a 16-bit index) kept in a packed private struct, which the
 * class converts to and from an 18-byte binary payload of type 124. Each public setter clamps its
 * value into the range of the matching static _Max/_Min properties, checks it with the matching
 * IsValid helper, stores it in the struct and raises PropertyChanged. SetPayloadData assigns
 * through those same setters, so decoded values are clamped too. When it runs with notifications
 * off, the shared _SendNotification flag mutes the per-field events and one summary event is
 * raised at the end.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace RenneMex
{
    /// <summary>
    /// @summary COutputRefCustomTracker object
    /// </summary>
    public class COutputRefCustomTracker : IRRoomRObj, INotifyPropertyChanged
    {
        #region -- Type Declarations --
        /// <summary>
        /// Sequential layout with Pack = 1 puts no padding between fields, so the fields total
        /// 4+4+4+4+2 = 18 bytes, the same size GetPayloadData writes; the payload itself is built
        /// field by field with BitConverter, not by marshaling this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]

        private struct SOutputRefCustomTracker
        {
            public UInt32 ID; // always first; also required to be in the outermost struct immediately after 'size'
            public UInt32 IDofDevice; // ID of the device providing the custom ref 
            public UInt32 PhysRoomID; // ID of the physical Room it has been allocated to 
            public UInt32 PhysicalComponentID; // ID of the Physical Component the Custom Output Ref is tied to 
            /// <summary>
            /// Int16, so this field takes two bytes in the payload while each of the other four
            /// takes four.
            /// </summary>
            public Int16 CustomRefIndex; // Index of the custom ref object  (usually 0 - 3) 
        } // COutputRefCustomTracker.SOutputRefCustomTracker

        #endregion

        #region Constructors
        /// <summary>
        /// Runs every setter with its default, so each field goes through clamping and validation;
        /// no handler can be attached yet, so the PropertyChanged events raised here reach nobody.
        /// </summary>
        public COutputRefCustomTracker()
        {
            SetDefaultValues();
        }


        /// <summary>
        /// this() sets the defaults first, then SetValues overwrites all five fields from the
        /// source; a null source throws because SetValues reads its properties.
        /// </summary>
        public COutputRefCustomTracker(COutputRefCustomTracker outputrefcustomtracker)
            : this()
        {
            SetValues(outputrefcustomtracker);
        }


        ~COutputRefCustomTracker()
        {
        }
        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Backing store for the five public properties; Equals, IsValid and both payload methods
        /// read it directly instead of going through the getters.
        /// </summary>
        private SOutputRefCustomTracker _OutputRefCustomTracker;

        /// <summary>
        /// While false, OnPropertyChanged raises nothing; only SetPayloadData clears it, and it
        /// sets it back to true both on success and in its catch block.
        /// </summary>
        private Boolean _SendNotification = true;

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get { return _OutputRefCustomTracker.ID; }
            set {
                UInt32 newvalue = value;
                // Clamping comes before validation, and with an increment of 1 IsValidID accepts
                // any clamped value, so every assignment is stored and notified. ID_Min is 0 and
                // ID_Max is UInt32.MaxValue, so neither clamp can change an ID.
                if ( newvalue > COutputRefCustomTracker.ID_Max)
                {
                    newvalue = COutputRefCustomTracker.ID_Max;
                }
                if (newvalue < COutputRefCustomTracker.ID_Min)
                {
                    newvalue = COutputRefCustomTracker.ID_Min;
                }
                if (IsValidID(newvalue))
                {
                    _OutputRefCustomTracker.ID = newvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID of the device providing the custom ref 
        /// </summary>
        public UInt32 IDofDevice
        {
            get { return _OutputRefCustomTracker.IDofDevice; }
            set {
                UInt32 newvalue = value;
                // Example: assigning 4100000000 lowers it to IDofDevice_Max, 4000000000, which is
                // then stored rather than rejected.
                if ( newvalue > COutputRefCustomTracker.IDofDevice_Max)
                {
                    newvalue = COutputRefCustomTracker.IDofDevice_Max;
                }
                if (newvalue < COutputRefCustomTracker.IDofDevice_Min)
                {
                    newvalue = COutputRefCustomTracker.IDofDevice_Min;
                }
                if (IsValidIDofDevice(newvalue))
                {
                    _OutputRefCustomTracker.IDofDevice = newvalue;
                    OnPropertyChanged("IDofDevice");
                }
            }
        }

        /// <summary>
        /// ID of the physical Room it has been allocated to 
        /// </summary>
        public UInt32 PhysRoomID
        {
            get { return _OutputRefCustomTracker.PhysRoomID; }
            set {
                UInt32 newvalue = value;
                // Same clamp as IDofDevice: anything above 4000000000 is stored as 4000000000.
                if ( newvalue > COutputRefCustomTracker.PhysRoomID_Max)
                {
                    newvalue = COutputRefCustomTracker.PhysRoomID_Max;
                }
                if (newvalue < COutputRefCustomTracker.PhysRoomID_Min)
                {
                    newvalue = COutputRefCustomTracker.PhysRoomID_Min;
                }
                if (IsValidPhysRoomID(newvalue))
                {
                    _OutputRefCustomTracker.PhysRoomID = newvalue;
                    OnPropertyChanged("PhysRoomID");
                }
            }
        }

        /// <summary>
        /// ID of the Physical Component the Custom Output Ref is tied to
        /// </summary>
        public UInt32 PhysicalComponentID
        {
            get { return _OutputRefCustomTracker.PhysicalComponentID; }
            set {
                UInt32 newvalue = value;
                // Same clamp as the other component IDs, to the range 0 through 4000000000.
                if ( newvalue > COutputRefCustomTracker.PhysicalComponentID_Max)
                {
                    newvalue = COutputRefCustomTracker.PhysicalComponentID_Max;
                }
                if (newvalue < COutputRefCustomTracker.PhysicalComponentID_Min)
                {
                    newvalue = COutputRefCustomTracker.PhysicalComponentID_Min;
                }
                if (IsValidPhysicalComponentID(newvalue))
                {
                    _OutputRefCustomTracker.PhysicalComponentID = newvalue;
                    OnPropertyChanged("PhysicalComponentID");
                }
            }
        }

        /// <summary>
        /// Index of the custom ref object  (usually 0 - 3)
        /// </summary>
        public Int16 CustomRefIndex
        {
            get { return _OutputRefCustomTracker.CustomRefIndex; }
            set {
                Int16 newvalue = value;
                // Example: 500 is lowered to 300 and -5 is raised to 0, so an index set through
                // this property ends up between 0 and 300.
                if ( newvalue > COutputRefCustomTracker.CustomRefIndex_Max)
                {
                    newvalue = COutputRefCustomTracker.CustomRefIndex_Max;
                }
                if (newvalue < COutputRefCustomTracker.CustomRefIndex_Min)
                {
                    newvalue = COutputRefCustomTracker.CustomRefIndex_Min;
                }
                if (IsValidCustomRefIndex(newvalue))
                {
                    _OutputRefCustomTracker.CustomRefIndex = newvalue;
                    OnPropertyChanged("CustomRefIndex");
                }
            }
        }
        #endregion // Properties

        #region Object properties

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Max
        {
            // Equal to UInt32.MaxValue, so the upper clamp in the ID setter never alters a value.
            get { return UInt32.MaxValue; }
        }

        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        public static UInt32 ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static UInt32 ID_PropertyID
        {
            // Property identifiers are plain numbers; COutputRefProps uses the same 154 for its
            // own ID and switches on such numbers in its GetValue and SetValue.
            get { return 154; }
        }

        /// <summary>
        /// ID of the device providing the custom ref 
        /// </summary>
        public static UInt32 IDofDevice_Max
        {
            // Upper bound shared by the IDofDevice setter and IsValidIDofDevice; larger values are
            // lowered to it.
            get { return 4000000000; }
        }

        public static UInt32 IDofDevice_Min
        {
            get { return 0; }
        }

        public static UInt32 IDofDevice_Default
        {
            get { return 0; }
        }

        public static UInt32 IDofDevice_Increment
        {
            get { return 1; }
        }

        public static byte IDofDevice_Precision
        {
            get { return 1; }
        }

        public static bool IDofDevice_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 IDofDevice_ArrayCount
        {
            get { return 0; }
        }

        public static string IDofDevice_Description
        {
            get { return "ID of the device providing the custom ref"; }
        }

        public static UInt32 IDofDevice_PropertyID
        {
            get { return 66089; }
        }

        /// <summary>
        /// ID of the physical Room it has been allocated to 
        /// </summary>
        public static UInt32 PhysRoomID_Max
        {
            get { return 4000000000; }
        }

        public static UInt32 PhysRoomID_Min
        {
            get { return 0; }
        }

        public static UInt32 PhysRoomID_Default
        {
            get { return 0; }
        }

        public static UInt32 PhysRoomID_Increment
        {
            get { return 1; }
        }

        public static byte PhysRoomID_Precision
        {
            get { return 1; }
        }

        public static bool PhysRoomID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 PhysRoomID_ArrayCount
        {
            get { return 0; }
        }

        public static string PhysRoomID_Description
        {
            get { return "ID of the physical Room it has been allocated to"; }
        }

        public static UInt32 PhysRoomID_PropertyID
        {
            get { return 66090; }
        }

        /// <summary>
        /// ID of the Physical Component the Custom Output Ref is tied to
        /// </summary>
        public static UInt32 PhysicalComponentID_Max
        {
            get { return 4000000000; }
        }

        public static UInt32 PhysicalComponentID_Min
        {
            get { return 0; }
        }

        public static UInt32 PhysicalComponentID_Default
        {
            get { return 0; }
        }

        public static UInt32 PhysicalComponentID_Increment
        {
            get { return 1; }
        }

        public static byte PhysicalComponentID_Precision
        {
            get { return 1; }
        }

        public static bool PhysicalComponentID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 PhysicalComponentID_ArrayCount
        {
            get { return 0; }
        }

        public static string PhysicalComponentID_Description
        {
            get { return "ID of the Physical Component the Custom Output Ref is tied to"; }
        }

        public static UInt32 PhysicalComponentID_PropertyID
        {
            get { return 66091; }
        }

        /// <summary>
        /// Index of the custom ref object  (usually 0 - 3)
        /// </summary>
        public static Int16 CustomRefIndex_Max
        {
            // The clamp limit is 300, wider than the 0 - 3 range named in the description; any
            // index from 0 to 300 is accepted.
            get { return 300; }
        }

        public static Int16 CustomRefIndex_Min
        {
            get { return 0; }
        }

        public static Int16 CustomRefIndex_Default
        {
            get { return 0; }
        }

        public static Int16 CustomRefIndex_Increment
        {
            // With an increment of 1 the modulo test in IsValidCustomRefIndex never rejects a
            // value that is inside the range.
            get { return 1; }
        }

        public static byte CustomRefIndex_Precision
        {
            get { return 1; }
        }

        public static bool CustomRefIndex_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 CustomRefIndex_ArrayCount
        {
            get { return 0; }
        }

        public static string CustomRefIndex_Description
        {
            get { return "Index of the custom ref object  (usually 0 - 3)"; }
        }

        public static UInt32 CustomRefIndex_PropertyID
        {
            get { return 66093; }
        }


        #endregion // Object properties

        #region Object functions

        /// <summary>
        /// Each field is set to 0 through its setter; 0 equals every _Min and _Default here, so no
        /// clamping takes place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            IDofDevice = 0;
            PhysRoomID = 0;
            PhysicalComponentID = 0;
            CustomRefIndex = 0;
        }

        /// <summary>
        /// Copies field by field through the setters, so each value is clamped again and raises its
        /// own PropertyChanged event; the argument must not be null.
        /// </summary>
        public void SetValues(COutputRefCustomTracker outputrefcustomtracker)
        {
            ID = outputrefcustomtracker.ID;
            IDofDevice = outputrefcustomtracker.IDofDevice;
            PhysRoomID = outputrefcustomtracker.PhysRoomID;
            PhysicalComponentID = outputrefcustomtracker.PhysicalComponentID;
            CustomRefIndex = outputrefcustomtracker.CustomRefIndex;
        }


        public override Boolean Equals(Object other)
        {
            // Two trackers are equal only when all five struct fields match, ID included; the type
            // test runs first, so null or another type returns false before any cast is tried.
            return other is COutputRefCustomTracker &&
                this._OutputRefCustomTracker.ID == ((COutputRefCustomTracker)other)._OutputRefCustomTracker.ID &&
                this._OutputRefCustomTracker.IDofDevice == ((COutputRefCustomTracker)other)._OutputRefCustomTracker.IDofDevice &&
                this._OutputRefCustomTracker.PhysRoomID == ((COutputRefCustomTracker)other)._OutputRefCustomTracker.PhysRoomID &&
                this._OutputRefCustomTracker.PhysicalComponentID == ((COutputRefCustomTracker)other)._OutputRefCustomTracker.PhysicalComponentID &&
                this._OutputRefCustomTracker.CustomRefIndex == ((COutputRefCustomTracker)other)._OutputRefCustomTracker.CustomRefIndex;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual Boolean IsValid()
        {
            return IsValidID(_OutputRefCustomTracker.ID) ||
                IsValidIDofDevice(_OutputRefCustomTracker.IDofDevice) ||
                IsValidPhysRoomID(_OutputRefCustomTracker.PhysRoomID) ||
                IsValidPhysicalComponentID(_OutputRefCustomTracker.PhysicalComponentID) ||
                IsValidCustomRefIndex(_OutputRefCustomTracker.CustomRefIndex);
        }


        /// <summary>
        /// Writes the five fields at fixed offsets 0, 4, 8, 12 and 16 in BitConverter's machine
        /// byte order (little-endian on common platforms), giving an 18-byte payload. Returns false
        /// if anything throws; the payload has then already been initialised with type 124 but may
        /// be missing its data.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean status = true;

            // Type 124 is the value SetPayloadData demands before it decodes anything.
            C1Packet.InitPayload(out payload, 124, 7);
            try
            {
                UInt32 index = 0;
                UInt32 datasize = 18;    //ID(4) + IDofDevice(4) + PhysRoomID(4) + PhysicalComponentID(4) + CustomRefIndex(2)

                payload.Payload = new Byte[datasize];

                BitConverter.GetBytes(_OutputRefCustomTracker.ID).CopyTo(payload.Payload, index);
                index += 4;

                BitConverter.GetBytes(_OutputRefCustomTracker.IDofDevice).CopyTo(payload.Payload, index);
                index += 4;

                BitConverter.GetBytes(_OutputRefCustomTracker.PhysRoomID).CopyTo(payload.Payload, index);
                index += 4;

                BitConverter.GetBytes(_OutputRefCustomTracker.PhysicalComponentID).CopyTo(payload.Payload, index);
                index += 4;

                BitConverter.GetBytes(_OutputRefCustomTracker.CustomRefIndex).CopyTo(payload.Payload, index);
                index += 2;

                // Called last, once Payload holds all 18 bytes, so the length is taken from the
                // finished data.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Reads back the 18-byte layout GetPayloadData writes and assigns through the public
        /// setters, so values are clamped again. With isCopy true the current ID is kept, but its
        /// four bytes are still skipped so the later offsets stay at 4, 8, 12 and 16. With
        /// sendNotifications false the per-field events are muted and a single PropertyChanged
        /// named OutputRefCustomTracker is raised at the end.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean status = true;

            // Any other payload type returns false and leaves every field unchanged.
            if (payload.Header.PayloadType == 124)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    PhysicalComponentID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;

                    // If Payload is shorter than 18 bytes, BitConverter throws here or on an
                    // earlier read; fields already assigned keep their new values and the catch
                    // block returns false.
                    CustomRefIndex = BitConverter.ToInt16(payload.Payload, (int)index);
                    index += 2;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("OutputRefCustomTracker");
                    }
                }
                catch
                {
                    // Notifications are turned back on even after a partial read, so a failed
                    // decode does not leave later events muted; no summary event is raised on this
                    // path.
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                status = false;
            }

            return status;
        }

        #endregion // Object functions

        #region Utility functions
        /// <summary>
        /// Rejects values outside [ID_Min, ID_Max] and values that are not a multiple of
        /// ID_Increment, though ID_Max itself passes even when it is not a multiple. Example: with
        /// an increment of 1, 7 % 1 is 0, so every value in range passes.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean valid = true;

            if ((id < COutputRefCustomTracker.ID_Min) ||
                (id > COutputRefCustomTracker.ID_Max))
            {
                valid = false;
            }
            else if (id % COutputRefCustomTracker.ID_Increment != 0 &&
                id != COutputRefCustomTracker.ID_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same test with the IDofDevice limits: 4000000001 fails as above the maximum, while
        /// 4000000000 passes.
        /// </summary>
        protected Boolean IsValidIDofDevice(UInt32 idofdevice)
        {
            Boolean valid = true;

            if ((idofdevice < COutputRefCustomTracker.IDofDevice_Min) ||
                (idofdevice > COutputRefCustomTracker.IDofDevice_Max))
            {
                valid = false;
            }
            else if (idofdevice % COutputRefCustomTracker.IDofDevice_Increment != 0 &&
                idofdevice != COutputRefCustomTracker.IDofDevice_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same range and increment test, applied to the PhysRoomID limits 0 through 4000000000.
        /// </summary>
        protected Boolean IsValidPhysRoomID(UInt32 physroomid)
        {
            Boolean valid = true;

            if ((physroomid < COutputRefCustomTracker.PhysRoomID_Min) ||
                (physroomid > COutputRefCustomTracker.PhysRoomID_Max))
            {
                valid = false;
            }
            else if (physroomid % COutputRefCustomTracker.PhysRoomID_Increment != 0 &&
                physroomid != COutputRefCustomTracker.PhysRoomID_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same range and increment test, applied to the PhysicalComponentID limits 0 through
        /// 4000000000.
        /// </summary>
        protected Boolean IsValidPhysicalComponentID(UInt32 physicalcomponentid)
        {
            Boolean valid = true;

            if ((physicalcomponentid < COutputRefCustomTracker.PhysicalComponentID_Min) ||
                (physicalcomponentid > COutputRefCustomTracker.PhysicalComponentID_Max))
            {
                valid = false;
            }
            else if (physicalcomponentid % COutputRefCustomTracker.PhysicalComponentID_Increment != 0 &&
                physicalcomponentid != COutputRefCustomTracker.PhysicalComponentID_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// For the Int16 index the range is 0 through 300: -1 and 301 fail, 3 passes.
        /// </summary>
        protected Boolean IsValidCustomRefIndex(Int16 customrefindex)
        {
            Boolean valid = true;

            if ((customrefindex < COutputRefCustomTracker.CustomRefIndex_Min) ||
                (customrefindex > COutputRefCustomTracker.CustomRefIndex_Max))
            {
                valid = false;
            }
            else if (customrefindex % COutputRefCustomTracker.CustomRefIndex_Increment != 0 &&
                customrefindex != COutputRefCustomTracker.CustomRefIndex_Max)
            {
                valid = false;
            }

            return valid;
        }
        #endregion // Utility functions


        #region Notification Functionality
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true; the argument
        /// carries the name passed in, either one property such as ID or the summary name
        /// OutputRefCustomTracker.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // Notification Functionality
        
    } // COutputRefCustomTracker
} // RenneMex
