/*
 * Holds seven device fields (name, serial number, type, ID, version, family ID and position in the
 * PLink chain) in a private struct and exposes them as validated properties that raise
 * PropertyChanged. Apart from the constructor's first empty strings, every write goes through the
 * property setters, including defaults, copying and payload decoding, so the IsValid length and
 * range checks apply everywhere and rejected values are dropped without error. GetPayloadData and
 * SetPayloadData move the fields into and out of a type-127 C1Packet payload in one fixed field
 * order, so the two must change together. SetPayloadData can mute per-field notifications through
 * a shared flag and then raise one combined event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Implements IRRoomRObj for this record and INotifyPropertyChanged, so bound views see each
    /// accepted property write.
    /// </summary>
    public class CVTablePlink : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the seven properties; Equals compares these fields directly, and the
        /// payload methods read and write them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SVTablePlink
        {
            public string Name;
            public string SerialNumber;
            public ushort Type;
            public uint ID;
            public string Version;
            public string FamilyID;
            public uint PLinkOrder;
        }

        private SVTablePlink _VTablePlink;
        #region Constructor/Destructor
        public CVTablePlink()
        {
            // The strings start as empty rather than null, so the getters return non-null values
            // whatever SetDefaultValues does, because its setters drop any value they reject.
            _VTablePlink.Name = string.Empty;
            _VTablePlink.SerialNumber = string.Empty;
            _VTablePlink.Version = string.Empty;
            _VTablePlink.FamilyID = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults through this(), then copies each value through the setters, so
        /// the copy passes the same validation; a null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CVTablePlink(CVTablePlink vtableplink)
            : this()
        {
            SetValues(vtableplink);
        }
        ~CVTablePlink()
        {

        }
        #endregion

        #region Member Access Functions
        public string Name
        {
            get { return this._VTablePlink.Name; }
            // A null name or one longer than 256 characters is ignored: the old value stays and no
            // event is raised. Every accepted write raises "Name", even when the value is
            // unchanged.
            set
            {
                string newValue = value;
                if (IsValidName(newValue) == true)
                {
                    this._VTablePlink.Name = newValue;
                    OnPropertyChanged("Name");
                }
            }
        }
        public string SerialNumber
        {
            get { return this._VTablePlink.SerialNumber; }
            // Strings of up to 20 characters are accepted; a null or longer value leaves the old
            // serial number in place without notice.
            set
            {
                string newValue = value;
                if (IsValidSerialNumber(newValue) == true)
                {
                    this._VTablePlink.SerialNumber = newValue;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        public ushort Type
        {
            get { return this._VTablePlink.Type; }
            // Every ushort passes IsValidType, so each assignment is stored and raises "Type".
            set
            {
                ushort newValue = value;
                if (newValue > 65535)
                    newValue = 65535;
                if (newValue < 0)
                    newValue = 0;
                if (IsValidType(newValue) == true)
                {
                    this._VTablePlink.Type = newValue;
                    OnPropertyChanged("Type");
                }
            }
        }
        public uint ID
        {
            get { return this._VTablePlink.ID; }
            // Every uint passes IsValidID, so each assignment is stored and raises "ID".
            set
            {
                uint newValue = value;
                if (newValue > uint.MaxValue)
                    newValue = uint.MaxValue;
                if (newValue < 0)
                    newValue = 0;
                if (IsValidID(newValue) == true)
                {
                    this._VTablePlink.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Version
        {
            get { return this._VTablePlink.Version; }
            // Accepts strings of up to 20 characters; a null or longer value is dropped and the
            // previous version stays.
            set
            {
                string newValue = value;
                if (IsValidVersion(newValue) == true)
                {
                    this._VTablePlink.Version = newValue;
                    OnPropertyChanged("Version");
                }
            }
        }
        public string FamilyID
        {
            get { return this._VTablePlink.FamilyID; }
            // Accepts strings of up to 256 characters; a null or longer value is dropped silently.
            set
            {
                string newValue = value;
                if (IsValidFamilyID(newValue) == true)
                {
                    this._VTablePlink.FamilyID = newValue;
                    OnPropertyChanged("FamilyID");
                }
            }
        }
        public uint PLinkOrder
        {
            get { return this._VTablePlink.PLinkOrder; }
            // Values above 32 are clamped rather than rejected: assigning 40 stores 32 and raises
            // "PLinkOrder", while 0 through 32 are kept as given.
            set
            {
                uint newValue = value;
                if (newValue > 32)
                    newValue = 32;
                if (newValue < 0)
                    newValue = 0;
                if (IsValidPLinkOrder(newValue) == true)
                {
                    this._VTablePlink.PLinkOrder = newValue;
                    OnPropertyChanged("PLinkOrder");
                }
            }
        }







        #endregion
        #region Generic Parameter Specific Functions
        /// <summary>
        /// Fixed metadata for each property: limits, default, step, precision, read-only flag,
        /// description and a numeric property ID. The string Max values match the length limits in
        /// the validity methods (Name 256, SerialNumber 20, Version 20, FamilyID 256), and
        /// PLinkOrder_Max matches the setter's clamp at 32.
        /// </summary>
        public static uint Name_Max { get { return 256; } }
        public static uint Name_Min { get { return 0; } }
        public static uint Name_Default { get { return 1; } }
        public static uint Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static uint Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static uint Name_PropertyID { get { return 0; } }
        public static uint SerialNumber_Max { get { return 20; } }
        public static uint SerialNumber_Min { get { return 0; } }
        public static uint SerialNumber_Default { get { return 0; } }
        public static uint SerialNumber_Increment { get { return 1; } }
        public static byte SerialNumber_Precision { get { return 1; } }
        public static bool SerialNumber_ReadOnly { get { return true; } }
        public static uint SerialNumber_ArrayCount { get { return 0; } }
        public static string SerialNumber_Description { get { return "SerialNumber returns the serial number of the object."; } }
        public static uint SerialNumber_PropertyID { get { return 108; } }
        public static ushort Type_Max { get { return 65535; } }
        public static ushort Type_Min { get { return 0; } }
        public static ushort Type_Default { get { return 0; } }
        public static ushort Type_Increment { get { return 1; } }
        public static byte Type_Precision { get { return 1; } }
        public static bool Type_ReadOnly { get { return false; } }
        public static uint Type_ArrayCount { get { return 0; } }
        public static string Type_Description { get { return "Type will store the type of an object."; } }
        public static uint Type_PropertyID { get { return 146; } }
        public static uint ID_Max { get { return uint.MaxValue; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }
        public static uint Version_Max { get { return 20; } }
        public static uint Version_Min { get { return 0; } }
        public static uint Version_Default { get { return 0; } }
        public static uint Version_Increment { get { return 1; } }
        public static byte Version_Precision { get { return 1; } }
        public static bool Version_ReadOnly { get { return false; } }
        public static uint Version_ArrayCount { get { return 0; } }
        public static string Version_Description { get { return "Version will hold a version number in the form of 0xAABBCCDD which will be the string version of 'AA.BB.CC.DD'"; } }
        public static uint Version_PropertyID { get { return 166; } }
        public static uint FamilyID_Max { get { return 256; } }
        public static uint FamilyID_Min { get { return 0; } }
        public static uint FamilyID_Default { get { return 1; } }
        public static uint FamilyID_Increment { get { return 1; } }
        public static byte FamilyID_Precision { get { return 1; } }
        public static bool FamilyID_ReadOnly { get { return false; } }
        public static uint FamilyID_ArrayCount { get { return 0; } }
        public static string FamilyID_Description { get { return "The familyID is used to group devices together into a physical/logical assocation."; } }
        public static uint FamilyID_PropertyID { get { return 202; } }
        public static uint PLinkOrder_Max { get { return 32; } }
        public static uint PLinkOrder_Min { get { return 0; } }
        public static uint PLinkOrder_Default { get { return 0; } }
        public static uint PLinkOrder_Increment { get { return 1; } }
        public static byte PLinkOrder_Precision { get { return 1; } }
        public static bool PLinkOrder_ReadOnly { get { return false; } }
        public static uint PLinkOrder_ArrayCount { get { return 0; } }
        public static string PLinkOrder_Description { get { return "Position of the device in the PLink chain"; } }
        public static uint PLinkOrder_PropertyID { get { return 66112; } }


        #endregion

        #region General Class Functions

        /// <summary>
        /// Writes through the setters, so each field is validated and, once handlers are attached,
        /// raises its own PropertyChanged. Because it is virtual, a derived class can supply other
        /// defaults, and the constructor calls whichever version applies.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.Name = "";
            this.SerialNumber = "";
            this.Type = 0;
            this.ID = 0;
            this.Version = "";
            this.FamilyID = "";
            this.PLinkOrder = 0;
        }
        /// <summary>
        /// Copies field by field through the setters, so the target raises one event per field and
        /// applies its own validation; a null argument throws on the first read.
        /// </summary>
        public void SetValues(CVTablePlink vtableplink)
        {
            this.Name = vtableplink.Name;
            this.SerialNumber = vtableplink.SerialNumber;
            this.Type = vtableplink.Type;
            this.ID = vtableplink.ID;
            this.Version = vtableplink.Version;
            this.FamilyID = vtableplink.FamilyID;
            this.PLinkOrder = vtableplink.PLinkOrder;
        }

        /// <summary>
        /// Compares all seven backing fields, with strings compared by value, so two objects with
        /// equal contents are equal. A null or non-CVTablePlink argument fails the type test and
        /// gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equals = (other is CVTablePlink)
            && (_VTablePlink.Name == ((CVTablePlink)other)._VTablePlink.Name)
            && (_VTablePlink.SerialNumber == ((CVTablePlink)other)._VTablePlink.SerialNumber)
            && (_VTablePlink.Type == ((CVTablePlink)other)._VTablePlink.Type)
            && (_VTablePlink.ID == ((CVTablePlink)other)._VTablePlink.ID)
            && (_VTablePlink.Version == ((CVTablePlink)other)._VTablePlink.Version)
            && (_VTablePlink.FamilyID == ((CVTablePlink)other)._VTablePlink.FamilyID)
            && (_VTablePlink.PLinkOrder == ((CVTablePlink)other)._VTablePlink.PLinkOrder)
            ;
            return equals;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override string ToString()
        {
            string name = this.Name;
            // An empty name falls back to object's ToString, which gives the full type name. Name
            // cannot be null here because the setter rejects null.
            if (name == string.Empty)
            {
                name = base.ToString();
            }
            return name;
        }
        #endregion
        #region IRRoomR Interface
        /// <summary>
        /// Combines the seven field checks with ||, so it returns true as soon as any one field
        /// passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidName(this._VTablePlink.Name)
            || IsValidSerialNumber(this._VTablePlink.SerialNumber)
            || IsValidType(this._VTablePlink.Type)
            || IsValidID(this._VTablePlink.ID)
            || IsValidVersion(this._VTablePlink.Version)
            || IsValidFamilyID(this._VTablePlink.FamilyID)
            || IsValidPLinkOrder(this._VTablePlink.PLinkOrder)
            ;
        }
        /// <summary>
        /// Serializes the fields into one payload in the order Name, SerialNumber, Type, ID,
        /// Version, FamilyID, PLinkOrder. Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // Type 127 is the same value that SetPayloadData requires before it will decode a
            // payload.
            C1Packet.InitPayload(out payload, 127, 7);
            try
            {
                // Each string is first wrapped as its own sub-payload so that its encoded length
                // is known before the outer buffer is sized.
                C1Packet.SPayload op_Name = C1Packet.CreateStringPayload(this._VTablePlink.Name, 0);
                C1Packet.SPayload op_SerialNumber = C1Packet.CreateStringPayload(this._VTablePlink.SerialNumber, 0);
                C1Packet.SPayload op_Version = C1Packet.CreateStringPayload(this._VTablePlink.Version, 0);
                C1Packet.SPayload op_FamilyID = C1Packet.CreateStringPayload(this._VTablePlink.FamilyID, 0);

                uint dataOffset = 0;
                // Adds the four string sub-payload lengths to 2 bytes for Type and 4 each for ID
                // and PLinkOrder. For example, string lengths of 10, 8, 6 and 6 give 40 bytes,
                // with Type at offset 18, ID at 20, Version at 24, FamilyID at 30 and PLinkOrder
                // at 36.
                uint payloadLength = op_Name.Header.PayloadLength + op_SerialNumber.Header.PayloadLength + 2 + 4 + op_Version.Header.PayloadLength + op_FamilyID.Header.PayloadLength + 4 + 0;
                payload.Payload = new byte[payloadLength];

                // The offset advances by the header's PayloadLength, so the layout depends on that
                // length equalling the number of bytes PayloadToByteArray produces.
                C1Packet.PayloadToByteArray(op_Name).CopyTo(payload.Payload, dataOffset);
                dataOffset += op_Name.Header.PayloadLength;

                C1Packet.PayloadToByteArray(op_SerialNumber).CopyTo(payload.Payload, dataOffset);
                dataOffset += op_SerialNumber.Header.PayloadLength;

                // The numbers are written in BitConverter's machine byte order, 2 bytes for the
                // ushort and 4 for the uint, which matches the ToUInt16 and ToUInt32 reads in
                // SetPayloadData.
                BitConverter.GetBytes(this._VTablePlink.Type).CopyTo(payload.Payload, dataOffset);
                dataOffset += 2;
                BitConverter.GetBytes(this._VTablePlink.ID).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;

                C1Packet.PayloadToByteArray(op_Version).CopyTo(payload.Payload, dataOffset);
                dataOffset += op_Version.Header.PayloadLength;

                C1Packet.PayloadToByteArray(op_FamilyID).CopyTo(payload.Payload, dataOffset);
                dataOffset += op_FamilyID.Header.PayloadLength;

                // PLinkOrder is the last field and fills the final 4 bytes of the buffer.
                BitConverter.GetBytes(this._VTablePlink.PLinkOrder).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;

                // Runs only after every field is copied in, so C1Packet works from the complete
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception turns into a false result; the out payload may then hold a partly
                // filled buffer.
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Decodes fields in the same order GetPayloadData writes them and assigns them through the
        /// setters, so invalid strings are dropped and PLinkOrder is clamped. When isCopy is true,
        /// Name and ID are read past but keep their local values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // A payload of any other type is refused without touching the object.
            if (payload.Header.PayloadType == 127)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        // Clearing the shared flag makes OnPropertyChanged skip the per-field
                        // events raised by the assignments below.
                        this._SendNotification = false;
                    }
                    uint dataOffset = 0;
                    // ByteArrayToPayload advances dataOffset by ref; the name is parsed even when
                    // isCopy is true so that the following fields are read from the right
                    // position.
                    C1Packet.SPayload op_Name = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                    if (isCopy == false)
                        this.Name = System.Text.Encoding.UTF8.GetString(op_Name.Payload);

                    C1Packet.SPayload op_SerialNumber = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                    this.SerialNumber = System.Text.Encoding.UTF8.GetString(op_SerialNumber.Payload);

                    // Type is always assigned. When isCopy is true the ID bytes are skipped, but
                    // the offset still moves by 4 so that Version lines up.
                    this.Type = BitConverter.ToUInt16(payload.Payload, (int)dataOffset);
                    dataOffset += 2;
                    if (isCopy == false)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)dataOffset);
                    dataOffset += 4;

                    C1Packet.SPayload op_Version = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                    // A decoded version longer than 20 characters is rejected by the setter, and
                    // the previous value stays.
                    this.Version = System.Text.Encoding.UTF8.GetString(op_Version.Payload);

                    C1Packet.SPayload op_FamilyID = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                    this.FamilyID = System.Text.Encoding.UTF8.GetString(op_FamilyID.Payload);

                    // A decoded value above 32, such as 50, is stored as 32 by the setter's clamp.
                    this.PLinkOrder = BitConverter.ToUInt32(payload.Payload, (int)dataOffset);
                    dataOffset += 4;

                    if (sendNotifications == false)
                    {
                        this._SendNotification = true;
                        // Restores notifications before raising a single combined "VTablePlink"
                        // event after the batch. When sendNotifications is true, each setter has
                        // already raised its own event.
                        OnPropertyChanged("VTablePlink");
                    }
                }
                catch
                {
                    // Turns notifications back on so a failed decode cannot leave the object
                    // silent; fields assigned before the failure keep their new values.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                // Wrong payload type: the result is false and nothing is changed.
                result = false;
            }
            return result;
        }
        #endregion


        #region Validity Methods
        /// <summary>
        /// Rejects null and anything over 256 characters; an empty name is valid.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool result = true;

            if ( name == null || name.Length < 0 || name.Length > 256 )
                result = false;
            return result;
        }
        /// <summary>
        /// Accepts serial numbers from 0 to 20 characters; null is rejected.
        /// </summary>
        protected bool IsValidSerialNumber(string serialnumber)
        {
            bool result = true;

            if ( serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20 )
                result = false;
            return result;
        }
        /// <summary>
        /// Accepts the full ushort range, 0 through 65535.
        /// </summary>
        protected bool IsValidType(ushort type)
        {
            bool result = true;

            if (type < 0 || type > 65535) result = false;

            if (result == true) // Check if within step value
            {
                if (((type % 1) != 0) && (type != 65535))
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Accepts the full uint range.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < 0 || id > uint.MaxValue) result = false;

            if (result == true) // Check if within step value
            {
                if (((id % 1) != 0) && (id != uint.MaxValue))
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Accepts versions from 0 to 20 characters; null is rejected.
        /// </summary>
        protected bool IsValidVersion(string version)
        {
            bool result = true;

            if ( version == null || version.Length < 0 || version.Length > 20 )
                result = false;
            return result;
        }
        /// <summary>
        /// Accepts family IDs from 0 to 256 characters; null is rejected.
        /// </summary>
        protected bool IsValidFamilyID(string familyid)
        {
            bool result = true;

            if ( familyid == null || familyid.Length < 0 || familyid.Length > 256 )
                result = false;
            return result;
        }
        /// <summary>
        /// Accepts 0 through 32 inclusive, the same range the PLinkOrder setter clamps to.
        /// </summary>
        protected bool IsValidPLinkOrder(uint plinkorder)
        {
            bool result = true;

            if (plinkorder < 0 || plinkorder > 32) result = false;

            if (result == true) // Check if within step value
            {
                if (((plinkorder % 1) != 0) && (plinkorder != 32))
                {
                    result = false;
                }
            }
            return result;
        }
        #endregion
        #region INotifyPropertyChanged
        /// <summary>
        /// Shared switch between SetPayloadData and OnPropertyChanged; it is true except while
        /// SetPayloadData decodes with notifications muted.
        /// </summary>
        private bool _SendNotification = true;
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event 
        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when a handler is attached and notifications are not muted.
            if (PropertyChanged != null && this._SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
