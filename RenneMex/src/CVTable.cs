/*
 * Holds a table record made of a name, a status, a byte block with its length, a count, a port
 * number and an array of CVTableDevice entries, and converts it to and from a C1Packet payload.
 * Scalar values live in the private SVTable struct. Each setter clamps the value, validates it,
 * stores it, rebuilds the device array and then raises PropertyChanged, in that order.
 * GetPayloadData writes the fields into one flat byte buffer that contains nested sub-payloads.
 * SetPayloadData reads them back in the same order through the same setters. Because any accepted
 * scalar set replaces the devices, the copy and load paths assign the devices last.
 */
using System;

namespace RenneMex
{
    public class CVTable : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// SVTable holds a structure for protocol communications for objects that are sent and received between the RApp (Firmware Hardware) 
        /// and the RAClient (PC Software). It is supposed to represent the data that is easily communicated between embedded firmware and hardware.
        /// </summary>
        #pragma warning disable 649
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SVTable
        {
            /// <summary>
            /// These members are read and written only through the CVTable properties. In the
            /// payload they appear in declared order: Name and FutureData as nested sub-payloads,
            /// and the other members as fixed-width integers.
            /// </summary>
            public string                 Name;
            public uint                   Status;
            public byte[]                 FutureData;
            public uint                   FutureDataLength;
            public ushort                 Count;
            public ushort                 AuthenticationPort;
        }
        #pragma warning restore 649
        /// <summary>
        /// SVTable is a struct, so the properties change its members in place on this field rather
        /// than through a shared reference.
        /// </summary>
        private SVTable                     _VTable                                 = new SVTable();
        /// <summary>
        /// The device array itself; its length should agree with _VTableDeviceCount whenever either
        /// is replaced.
        /// </summary>
        private CVTableDevice[]             _VTableDevice;
        /// <summary>
        /// Kept apart from the array length. The VTableDevice setter and SetPayloadData update it,
        /// SetVTableDeviceArray sizes the rebuilt array from it, and GetPayloadData writes it to
        /// the wire as a 4-byte count.
        /// </summary>
        private uint                        _VTableDeviceCount;
        #region INotifyPropertyChanged
        public virtual event   System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// SetPayloadData clears this while loading with notifications off, so a bulk load raises
        /// one "VTable" event instead of one per field.
        /// </summary>
        protected bool                                                           _SendNotification             = true;
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached or while _SendNotification is false.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
        #region Properties
        public string  Name
        {
            get
            {
                return _VTable.Name;
            }
            set
            {
                string new_val = value;
                // A null name or one longer than 256 characters is dropped silently: the old value
                // stays, devices are kept and no event is raised.
                if (IsValidName(new_val))
                { 
                    _VTable.Name = new_val;
                    // The device array is rebuilt before the event fires, so listeners already see
                    // fresh default devices.
                    SetVTableDeviceArray();
                    OnPropertyChanged("Name");
                }
            }
        }
        public uint  Status
        {
            get
            {
                return _VTable.Status;
            }
            set
            {
                uint new_val = value;
                //hard limits take precedence
                if(new_val > UInt32.MaxValue)
                {
                   new_val = UInt32.MaxValue;
                }
                if(new_val < 0)
                {
                   new_val = 0;
                }
                if (IsValidStatus(new_val))
                { 
                    _VTable.Status = new_val;
                    SetVTableDeviceArray();
                    OnPropertyChanged("Status");
                }
            }
        }
        public byte[]  FutureData
        {
            get
            {
                   return _VTable.FutureData;
            }
            set
            {
                byte[] new_val = value;
                // The validator compares the new array with the current FutureDataLength, so a
                // longer array is refused until the length has been raised. A null array throws
                // inside the validator.
                if (IsValidFutureData(new_val))
                { 
                    _VTable.FutureData = new_val;
                    SetVTableDeviceArray();
                    OnPropertyChanged("FutureData");
                }
             }
        }
        public uint  FutureDataLength
        {
            get
            {
                return _VTable.FutureDataLength;
            }
            set
            {
                uint new_val = value;
                //hard limits take precedence
                if(new_val > 20971520)
                {
                   new_val = 20971520;
                }
                if(new_val < 0)
                {
                   new_val = 0;
                }
                if (IsValidFutureDataLength(new_val))
                { 
                    _VTable.FutureDataLength = new_val;
                    SetVTableDeviceArray();
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        public ushort  Count
        {
            get
            {
                return _VTable.Count;
            }
            set
            {
                ushort new_val = value;
                //hard limits take precedence
                if(new_val > 255)
                {
                   new_val = 255;
                }
                if(new_val < 1)
                {
                   new_val = 1;
                }
                if (IsValidCount(new_val))
                { 
                    _VTable.Count = new_val;
                    SetVTableDeviceArray();
                    OnPropertyChanged("Count");
                }
            }
        }
        public ushort  AuthenticationPort
        {
            get
            {
                return _VTable.AuthenticationPort;
            }
            set
            {
                ushort new_val = value;
                //hard limits take precedence
                if(new_val > 65535)
                {
                   new_val = 65535;
                }
                if(new_val < 0)
                {
                   new_val = 0;
                }
                if (IsValidAuthenticationPort(new_val))
                { 
                    _VTable.AuthenticationPort = new_val;
                    SetVTableDeviceArray();
                    OnPropertyChanged("AuthenticationPort");
                }
            }
        }
        public CVTableDevice[] VTableDevice
        {
            get
            {
                return _VTableDevice;
            }
            set
            {
                // The caller's array is stored as-is and not copied, so later changes to its
                // elements show here. Passing null throws when Length is read.
                _VTableDevice = value;
                // The count follows the array length so that SetVTableDeviceArray and
                // GetPayloadData stay consistent with the stored array.
                _VTableDeviceCount = (uint) value.Length;
            }
        }
        #region Property Expressions
// <property>{"type":"uint", "min":0, "max":256, "default":1, "increment":1, "disabled":false, "readable":true, "writable":true, "visual_programming":"text","name":"Name", "description":"Name is the user defined name that will be given to an object.", "alternateID":["abcefg", "123456"], "property_ID":0}</property>
        public static uint           Name_Max                              {get { return 256;}                                                             }
        /// <summary>
        /// These static members only return constants that mirror the JSON block above each group.
        /// The setters and validators in this class use their own literals and do not read these
        /// values.
        /// </summary>
        public static uint           Name_Min                              {get { return 0;}                                                               }
        public static uint           Name_Default                          {get { return 1;}                                                               }
        public static uint           Name_Increment                        {get { return 1;}                                                               }
        public static byte           Name_Precision                        {get { return (byte)1; }                                                        }
        public static bool           Name_ReadOnly                         {get { return false;}                                                           } 
        public static uint           Name_ArrayCount                       {get { return 0;}                                                               } 
        public static string         Name_Description                      {get { return "Name is the user defined name that will be given to an object."; }}
        public static uint           Name_PropertyID                       {get { return 0x00000000;}                                                      } 
// </property property="Name">
// <property>{"type":"uint", "min":0, "max":4294967295, "default":0, "increment":1, "disabled":false, "readable":true, "writable":false, "visual_programming":"text","name":"Status", "description":"Status will hold a value that will be a status for whatever object uses this property.", "alternateID":["abcefg", "123456"], "property_ID":144}</property>
        public static uint           Status_Max                            {get { return uint.MaxValue;}                                                                                                          }
        public static uint           Status_Min                            {get { return 0;}                                                                                                                      }
        public static uint           Status_Default                        {get { return 0;}                                                                                                                      }
        public static uint           Status_Increment                      {get { return 1;}                                                                                                                      }
        public static byte           Status_Precision                      {get { return (byte)1; }                                                                                                               }
        public static bool           Status_ReadOnly                       {get { return false;}                                                                                                                  } 
        public static uint           Status_ArrayCount                     {get { return 0;}                                                                                                                      } 
        public static string         Status_Description                    {get { return "Status will hold a value that will be a status for whatever object uses this property."; }                               }
        /// <summary>
        /// 0x90 is the block's property_ID 144 written in hexadecimal.
        /// </summary>
        public static uint           Status_PropertyID                     {get { return 0x00000090;}                                                                                                             } 
// </property property="Status">
// <property>{"type":"byte[]", "min":0, "max":20971520, "default":0, "increment":1, "disabled":false, "readable":true, "writable":true, "visual_programming":true,"name":"FutureData", "description":"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss", "alternateID":["abcefg", "123456"], "property_ID":203}</property>
        public static uint           FutureData_Max                        {get { return 20971520;}                                                                                           }
        public static uint           FutureData_Min                        {get { return 0;}                                                                                                  }
        public static uint           FutureData_Default                    {get { return 0;}                                                                                                  }
        public static uint           FutureData_Increment                  {get { return 1;}                                                                                                  }
        public static byte           FutureData_Precision                  {get { return (byte)1; }                                                                                           }
        public static bool           FutureData_ReadOnly                   {get { return false;}                                                                                              } 
        public static uint           FutureData_ArrayCount                 {get { return 0;}                                                                                                  } 
        public static string         FutureData_Description                {get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }}
        public static uint           FutureData_PropertyID                 {get { return 0x000000CB;}                                                                                         } 
// </property property="FutureData">
// <property>{"type":"uint", "min":0, "max":20971520, "default":0, "increment":1, "disabled":false, "readable":true, "writable":true, "visual_programming":"text","name":"FutureDataLength", "description":"FutureDataLength is the length of the data that is contained within FutureData.", "alternateID":["abcefg", "123456"], "property_ID":204}</property>
        public static uint           FutureDataLength_Max                  {get { return 20971520;}                                                                                           }
        public static uint           FutureDataLength_Min                  {get { return 0;}                                                                                                  }
        public static uint           FutureDataLength_Default              {get { return 0;}                                                                                                  }
        public static uint           FutureDataLength_Increment            {get { return 1;}                                                                                                  }
        public static byte           FutureDataLength_Precision            {get { return (byte)1; }                                                                                           }
        public static bool           FutureDataLength_ReadOnly             {get { return false;}                                                                                              } 
        public static uint           FutureDataLength_ArrayCount           {get { return 0;}                                                                                                  } 
        public static string         FutureDataLength_Description          {get { return "FutureDataLength is the length of the data that is contained within FutureData."; }                 }
        public static uint           FutureDataLength_PropertyID           {get { return 0x000000CC;}                                                                                         } 
// </property property="FutureDataLength">
// <property>{"type":"ushort", "min":1, "max":255, "default":1, "increment":1, "disabled":false, "readable":true, "writable":true, "visual_programming":"text","name":"Count", "description":"Count is the number of items within the object.", "alternateID":["abcefg", "123456"], "property_ID":65714}</property>
        public static ushort         Count_Max                             {get { return 255;}                                                                                                }
        public static ushort         Count_Min                             {get { return 1;}                                                                                                  }
        public static ushort         Count_Default                         {get { return 1;}                                                                                                  }
        public static ushort         Count_Increment                       {get { return 1;}                                                                                                  }
        public static byte           Count_Precision                       {get { return (byte)1; }                                                                                           }
        public static bool           Count_ReadOnly                        {get { return false;}                                                                                              } 
        public static uint           Count_ArrayCount                      {get { return 0;}                                                                                                  } 
        public static string         Count_Description                     {get { return "Count is the number of items within the object."; }                                                 }
        public static uint           Count_PropertyID                      {get { return 0x00010032;}                                                                                         } 
// </property property="Count">
// <property>{"type":"ushort", "min":0, "max":65535, "default":0, "increment":1, "disabled":false, "readable":true, "writable":true, "visual_programming":"text","name":"AuthenticationPort", "description":"AuthenticationPort tells the software which port to use for authentication to the system.", "alternateID":["abcefg", "123456"], "property_ID":65715}</property>
        public static ushort         AuthenticationPort_Max                {get { return 65535;}                                                                                              }
        public static ushort         AuthenticationPort_Min                {get { return 0;}                                                                                                  }
        public static ushort         AuthenticationPort_Default            {get { return 0;}                                                                                                  }
        public static ushort         AuthenticationPort_Increment          {get { return 1;}                                                                                                  }
        public static byte           AuthenticationPort_Precision          {get { return (byte)1; }                                                                                           }
        public static bool           AuthenticationPort_ReadOnly           {get { return false;}                                                                                              } 
        public static uint           AuthenticationPort_ArrayCount         {get { return 0;}                                                                                                  } 
        public static string         AuthenticationPort_Description        {get { return "AuthenticationPort tells the software which port to use for authentication to the system."; }       }
        public static uint           AuthenticationPort_PropertyID         {get { return 0x00010033;}                                                                                         } 
// </property property="AuthenticationPort">
        #endregion Property Expressions
        #endregion Properties
        #region Methods
        public CVTable()
        {
            // These fields are set directly, without validation or events, so the name, data and
            // device arrays are non-null before SetDefaultValues runs the setters.
            _VTable.Name = string.Empty;
            _VTable.FutureDataLength = 0;
            _VTable.FutureData = new byte[_VTable.FutureDataLength];
            _VTableDeviceCount = 0;
            _VTableDevice = new CVTableDevice[_VTableDeviceCount];
            // The setters raise events here, but a new object has no handlers yet.
            SetDefaultValues();
        }
        public CVTable(CVTable vtable) : this()
        {
            // this() first builds a defaulted object, then SetValues overwrites it from the
            // source.
            SetValues(vtable);
        }
        ~CVTable()
        {
        }
        public virtual void SetDefaultValues()
        {
            Name = "";
            Status = 0;
            // An empty array passes the validator because its length 0 does not exceed the current
            // FutureDataLength.
            FutureData = new byte[0];
            FutureDataLength = 0;
            Count = 1;
            AuthenticationPort = 0;
            // The devices are reset last because each setter above has already rebuilt the array.
            // With a count of 0 the loop below never runs.
            _VTableDeviceCount = 0;
            VTableDevice = new CVTableDevice[_VTableDeviceCount];
            for(int i = 0; i < _VTableDevice.Length; ++i)
            {
                VTableDevice[i] = new CVTableDevice();
            }
        }
        public void SetValues(CVTable vtable)
        {
            Name = vtable.Name;
            Status = vtable.Status;
            // This writes the struct field directly and skips the validator. That matters because
            // FutureDataLength has not been copied yet, so the validator would refuse an array
            // longer than the current length.
            _VTable.FutureData = new byte[vtable.FutureData.Length];
            // Bytes are copied into the new array, so the two objects do not share the block.
            vtable.FutureData.CopyTo(FutureData, 0);
            // This setter and the two after it each rebuild the device array, which is why the
            // devices are copied only after them.
            FutureDataLength = vtable.FutureDataLength;
            Count = vtable.Count;
            AuthenticationPort = vtable.AuthenticationPort;
            // Each device is duplicated through the CVTableDevice copy constructor into a new
            // array.
            VTableDevice = new CVTableDevice[vtable.VTableDevice.Length];
            for(int i = 0; i < VTableDevice.Length; ++i)
            {
                VTableDevice[i] = new CVTableDevice(vtable.VTableDevice[i]);
            }
        }
        public override bool Equals (object other)
        {
            // The type test comes first, so null or another type returns false before any cast.
            // The scalar members are compared directly and the devices element by element through
            // VTableDeviceEquals.
            return(other is CVTable &&
                _VTable.Name == ((CVTable)other)._VTable.Name &&
                _VTable.Status == ((CVTable)other)._VTable.Status &&
                _VTable.FutureDataLength == ((CVTable)other)._VTable.FutureDataLength &&
                _VTable.Count == ((CVTable)other)._VTable.Count &&
                _VTable.AuthenticationPort == ((CVTable)other)._VTable.AuthenticationPort &&

                VTableDeviceEquals(((CVTable)other)._VTableDevice) && true);
        }
        public override int GetHashCode ()
        {
            return base.GetHashCode ();
        }
        public override string ToString ()
        {
            // An empty name falls back to object.ToString, which yields the type's full name.
            string NameAsString = Name;
            if (NameAsString == string.Empty)
            {	
                NameAsString = base.ToString();
            }		
            return NameAsString;
        }
        /// <summary>
        /// Returns true if all values of the property are valid, otherwise false
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidName( _VTable.Name ) ||
                IsValidStatus( _VTable.Status ) ||
                IsValidFutureData( _VTable.FutureData ) ||
                IsValidFutureDataLength( _VTable.FutureDataLength ) ||
                IsValidCount( _VTable.Count ) ||
                IsValidAuthenticationPort( _VTable.AuthenticationPort ) ;
        }
        /// <summary>
        /// Returns an SPayload that holds the data for this property
        /// True for successful, False for not successful
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isSuccess = true;
            // The payload is initialized before the try so the out parameter is always assigned
            // and tagged as a VTable payload with version 7, even if a later step throws.
            C1Packet.InitPayload(out payload, /*type*/ (ushort)Constants.EDataType.VTable, /*version*/ 7);
            try
        {
            C1Packet.SPayload Payload_VTable_Name;
            // The name is encoded as its own string sub-payload, so its serialized size comes from
            // that payload's header rather than from the string.
            Payload_VTable_Name = C1Packet.CreateStringPayload(  _VTable.Name, /*type*/ 0 );
            C1Packet.SPayload Combined_VTable_FutureData;
            // The byte block is wrapped in a BinaryBlob sub-payload, version 1.
            // CalculatePayloadLength fills in the header length that sizes the buffer and advances
            // the offset below.
            C1Packet.InitPayload( out Combined_VTable_FutureData, /*type*/ (ushort)Constants.EDataType.BinaryBlob, /*version*/ 1);
            Combined_VTable_FutureData.Payload = _VTable.FutureData;
            C1Packet.CalculatePayloadLength(ref Combined_VTable_FutureData);
            // VTableDevice_Combined
            uint VTableDevice_TotalDataSize = 0;
            C1Packet.SPayload[] VTableDevice_Payload = new C1Packet.SPayload[_VTableDevice.Length];
            // Device payloads are built before the buffer is allocated so their total size is
            // known up front.
            for(int i = 0; i < _VTableDevice.Length; ++i)
            {
                _VTableDevice[i].GetPayloadData(out VTableDevice_Payload[i]);
                VTableDevice_TotalDataSize += VTableDevice_Payload[i].Header.PayloadLength;
            }
       
            uint curr = 0;
            // The constants are Status 4, FutureDataLength 4, Count 2, AuthenticationPort 2 and
            // the device count 4. Example: a 10-byte name payload, an 8-byte blob payload and no
            // devices give 10+4+8+4+2+2+4 = 34 bytes.
            uint vTableSize = Payload_VTable_Name.Header.PayloadLength + 4 + 
            Combined_VTable_FutureData.Header.PayloadLength + 4 + 2 + 2 + 4 + 
            VTableDevice_TotalDataSize;
        
        
            // Offsets below advance by each sub-payload's Header.PayloadLength. The buffer and
            // offsets agree only while that length equals the byte count PayloadToByteArray
            // produces.
            payload.Payload = new byte[vTableSize];
            //---------------------- Name -------------------------------------------------------------//
            C1Packet.PayloadToByteArray(Payload_VTable_Name).CopyTo(payload.Payload, curr);
            curr += Payload_VTable_Name.Header.PayloadLength;
            // BitConverter writes in the host's byte order, so both ends must share that order.
            BitConverter.GetBytes(_VTable.Status).CopyTo(payload.Payload, curr);
            curr += 4;
            //---------------------- FutureData -------------------------------------------------------------//
            C1Packet.PayloadToByteArray(Combined_VTable_FutureData).CopyTo(payload.Payload, curr);
            curr += Combined_VTable_FutureData.Header.PayloadLength;
            BitConverter.GetBytes(_VTable.FutureDataLength).CopyTo(payload.Payload, curr);
            curr += 4;
            // Count and AuthenticationPort are ushort, so each takes 2 bytes.
            BitConverter.GetBytes(_VTable.Count).CopyTo(payload.Payload, curr);
            curr += 2;
            BitConverter.GetBytes(_VTable.AuthenticationPort).CopyTo(payload.Payload, curr);
            curr += 2;
            //---------------------- VTableDevice -------------------------------------------------//
            BitConverter.GetBytes(_VTableDeviceCount).CopyTo(payload.Payload, curr);
            curr += 4;
            for(int i = 0; i < VTableDevice_Payload.Length; ++ i)
            {
                C1Packet.PayloadToByteArray(VTableDevice_Payload[i]).CopyTo(payload.Payload, curr);
                curr += VTableDevice_Payload[i].Header.PayloadLength;
            }

            // The outer header length is computed only after the whole buffer is filled.
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            // Any exception makes the method return false, and the payload may be left partly
            // filled.
            isSuccess = false;
        }
        return isSuccess;
        }
        /// <summary>
        /// SetPayloadData returns a boolean of True for successful, False for not successful
        /// Then the property can be set and updated via raw bytes
        /// The payload sent, isCopy if copy start copying to end for arrays or clipboard, and sendNotifications if true sends otherwise no
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isSuccess = true;
            
            // A payload of any other type is rejected without changing the object.
            if(payload.Header.PayloadType == (ushort)Constants.EDataType.VTable) 
            {
                try
                {
                    // While suppression is on, the setters below store values without raising
                    // events.
                    if (!sendNotifications) {_SendNotification = false;}
                    //---------------------- Name -------------------------------------------------------//
                    uint curr = 0;
                    // The name sub-payload is always parsed, even when isCopy keeps the current
                    // name, so that curr moves past it to Status.
                    C1Packet.SPayload Payload__VTable_Name = C1Packet.ByteArrayToPayload(payload.Payload, ref curr);
                    if (!isCopy)
                    {
                        // The bytes are decoded as UTF-8. A decoded name over 256 characters is
                        // ignored by the setter, and parsing continues.
                        Name = System.Text.Encoding.UTF8.GetString(Payload__VTable_Name.Payload);
                    }
                    //---------------------- Status -------------------------------------------------------//
                    Status = BitConverter.ToUInt32(payload.Payload, (int)(curr));
                    curr += 4;
                    //---------------------- FutureData -------------------------------------------------------//
                    C1Packet.SPayload Combined_VTable_FutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref curr);
                    // The length is raised to the blob size first so the next line passes
                    // IsValidFutureData.
                    FutureDataLength = (uint)Combined_VTable_FutureData.Payload.Length;
                    FutureData = Combined_VTable_FutureData.Payload;
                    // The stored 4-byte field then replaces that length. Example: an 8-byte blob
                    // followed by a stored value of 12 leaves FutureDataLength at 12.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)(curr));
                    curr += 4;
                    //---------------------- Count -------------------------------------------------------//
                    Count = BitConverter.ToUInt16(payload.Payload, (int)(curr));
                    curr += 2;
                    //---------------------- AuthenticationPort -------------------------------------------------------//
                    AuthenticationPort = BitConverter.ToUInt16(payload.Payload, (int)(curr));
                    curr += 2;
                    //---------------------- VTableDevice -------------------------------------------------//
                    uint vTableDeviceCount = BitConverter.ToUInt32(payload.Payload, (int)(curr));
                    curr += 4;
                    // every device entry occupies at least one byte of the remaining payload
                    if ((long)vTableDeviceCount > (long)payload.Payload.Length - (long)curr)
                    {
                        throw new ArgumentOutOfRangeException("payload");
                    }
                    _VTableDeviceCount = vTableDeviceCount;
                    // The array is written directly after all scalar setters have run, so those
                    // setters' rebuilds cannot discard the entries parsed next.
                    _VTableDevice = new CVTableDevice[_VTableDeviceCount];
                    for(uint i = 0; i < _VTableDeviceCount; ++i)
                    {
                        // Each entry is its own sub-payload, and ByteArrayToPayload moves curr
                        // past it.
                        C1Packet.SPayload Payload__VTable_VTableDevice = C1Packet.ByteArrayToPayload(payload.Payload, ref curr);
                        // A fresh device receives each entry, and isCopy and sendNotifications are
                        // passed on to it.
                        VTableDevice[i] = new CVTableDevice();
                        // If an entry fails, the method returns false; the later entries are still
                        // read.
                        if (!VTableDevice[i].SetPayloadData(Payload__VTable_VTableDevice, isCopy, sendNotifications))
                        {
                            isSuccess = false;
                        }
                    }
                    // Suppression is lifted here and one aggregate "VTable" event replaces the
                    // per-field ones. When notifications were on, the setters already raised their
                    // own events and no aggregate event is sent.
                    if (!sendNotifications) 
                    { 
                        _SendNotification = true; 
                        OnPropertyChanged("VTable");
                    }
                }
                catch
                {
                    // The flag is restored without an event. Fields set before the failure keep
                    // their new values.
                    _SendNotification = true;
                    isSuccess = false;
                }
            }
            else
            {
                // The payload type did not match VTable.
                isSuccess = false;
            }
            return isSuccess;
        }
        #region Arrays handling
        // VALIDATION
        protected bool IsValidName(string name)
        {
            bool isValid = true;
            // Minimum = 0
            // Maximum = 256
            if (((name == null) || (name.Length < 0)) || (name.Length > 256))
            {
                // Null and names longer than 256 characters are rejected. Length counts UTF-16
                // code units, not bytes.
                isValid = false; 
            }
            return isValid;
        }
        // VALIDATION
        protected bool IsValidStatus(uint status)
        {
            bool isValid = true;
            // Minimum = 0
            // Maximum = 4294967295
            if ( (status < 0) || (status > UInt32.MaxValue) )
            { 
                isValid = false; 
            }
            // Demand Valid Precision by rounding for type uint
            else if( status % 1 != 0 && status != UInt32.MaxValue)
            {
                isValid = false; 
            }
            return isValid;
        }
        // VALIDATION
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool isValid = true;
            // Maximum = MaxArraySize
            if ( futuredata.Length > _VTable.FutureDataLength || futuredata.Length > 20971520)
            { 
                // Example: with FutureDataLength at 4, a 5-byte array is rejected. An array at or
                // under both limits passes.
                isValid = false; 
            }
            return isValid;
        }
        // VALIDATION
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool isValid = true;
            // Minimum = 0
            // Maximum = 20971520
            if ( (futuredatalength < 0) || (futuredatalength > 20971520) )
            { 
                isValid = false; 
            }
            // Demand Valid Precision by rounding for type uint
            else if( futuredatalength % 1 != 0 && futuredatalength != 20971520)
            {
                isValid = false; 
            }
            return isValid;
        }
        // VALIDATION
        protected bool IsValidCount(ushort count)
        {
            bool isValid = true;
            // Minimum = 1
            // Maximum = 255
            if ( (count < 1) || (count > 255) )
            { 
                // Only 1 to 255 pass. The Count setter clamps to that range before calling this.
                isValid = false; 
            }
            // Demand Valid Precision by rounding for type ushort
            else if( (count - 1) % 1 != 0 && count != 255)
            {
                isValid = false; 
            }
            return isValid;
        }
        // VALIDATION
        protected bool IsValidAuthenticationPort(ushort authenticationport)
        {
            bool isValid = true;
            // Minimum = 0
            // Maximum = 65535
            if ( (authenticationport < 0) || (authenticationport > 65535) )
            { 
                isValid = false; 
            }
            // Demand Valid Precision by rounding for type ushort
            else if( authenticationport % 1 != 0 && authenticationport != 65535)
            {
                isValid = false; 
            }
            return isValid;
        }
        private void SetVTableDeviceArray()
        {
            // The array is replaced with _VTableDeviceCount new default devices. Every accepted
            // scalar set calls this, so any earlier device contents are lost.
            _VTableDevice = new CVTableDevice[_VTableDeviceCount];
            for(int VTableDeviceIdx = 0; VTableDeviceIdx < _VTableDeviceCount; ++VTableDeviceIdx)
            {
                _VTableDevice[VTableDeviceIdx] = new CVTableDevice();
            }
        }

        public bool VTableDeviceEquals (CVTableDevice[] other)
        {
            bool isEqual = true;
            //can't be equal if the size is different
            if (_VTableDevice.Length != other.Length)
            {
                // Arrays of different lengths differ. Two empty arrays are equal because the loop
                // never runs. A null argument throws when Length is read.
                return false;
            }
            //start by setting is equal to true until an inequality is found
            for (int i = 0; i < other.Length; ++i)
            {
                // Elements are compared with CVTableDevice.Equals, and the loop stops at the first
                // mismatch.
                isEqual = _VTableDevice[i].Equals(other[i]);
                if (!isEqual)
                {
                    break;
                }
            }
            return isEqual;
        }
        #endregion Array Handling
        #endregion Methods
    }
}
