/*
 * Holds one logical component record (names, identifiers, Dante, card and Plink indices, an opaque
 * byte blob and a location path) and exposes each field as a property that raises PropertyChanged.
 * Setters clamp the value to a fixed range, run a per-field validator and store only what it
 * accepts; static accessors publish the same limits and the numeric property IDs. GetPayloadData
 * and SetPayloadData turn the record into a packed C1Packet payload and back, using one fixed
 * field order that both must share. GetValue and SetValue route generic reads and writes by
 * property ID once GetLocalObject has matched a location path by prefix. SetLocationNodes builds
 * this object's own path by appending its node to a parent path.
 */
namespace RenneMex
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    /// <summary>
    /// Implements IRRoomRObj and INotifyPropertyChanged. All scalar state sits in one private
    /// struct, and the location path sits in a separate CLocationID. Public setters write the
    /// struct only through a validator, and then call OnPropertyChanged with the property's own
    /// name.
    /// </summary>
    public class CLogicalComponent : IRRoomRObj, INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// Backing record for every property except LocationID. The payload methods below write and
        /// read the fields in this same declaration order, with the location ID last, so a field
        /// added or moved here must be added or moved in GetPayloadData and SetPayloadData as well.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SLogicalComponent
        {
            public string Name;
            public uint ID;
            public bool IsEnabled;
            /// <summary>
            /// Opaque bytes carried through unchanged. The FutureData setter accepts an array only
            /// if its length is no greater than the FutureDataLength currently stored, so the two
            /// fields have to be updated in a matching order.
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// Stored length for FutureData, limited to 20971520 (20 × 1024 × 1024) by its setter
            /// and validator. Equals compares this length but not the blob's bytes.
            /// </summary>
            public uint FutureDataLength;
            public uint PhysicalComponentID;
            public Int16 DanteConnectorNumber;
            public uint LogicalComponentType;
            public UInt16 DeviceType;
            public uint IDofDevice;
            public UInt16 DeviceConnectorIndex;
            public UInt16 DanteIndex;
            public string SecondaryName;
            public uint CardID;
            public UInt16 CardIndex;
            public UInt16 PlinkProductID;
            public UInt16 PlinkVirtualConnectorIndex;
            public uint PlinkDeviceID;
        };

        /// <summary>
        /// A value-type field, so assignments such as _LogicalComponent.Name = x change this
        /// instance's copy in place. Writing here directly skips validation and notification; only
        /// the constructor and SetValues do so.
        /// </summary>
        private SLogicalComponent _LogicalComponent;
        /// <summary>
        /// Path that identifies this object in the hierarchy. GetLocalObject and SetLocalObject
        /// compare it with incoming paths, and it is serialized after all struct fields.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent bulk
        /// load and sets it back on success or on an exception.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region constructor/destructor
        /// <summary>
        /// Fills the string and array fields directly before SetDefaultValues runs. That way, a
        /// setter or an override reading them during SetDefaultValues sees empty values rather than
        /// the struct's nulls.
        /// </summary>
        public CLogicalComponent()
        {
            _LogicalComponent.Name = System.String.Empty;
            _LogicalComponent.FutureDataLength = 0;
            // FutureDataLength is 0 at this point, so this allocates an empty array.
            _LogicalComponent.FutureData = new byte[_LogicalComponent.FutureDataLength];
            _LogicalComponent.SecondaryName = System.String.Empty;
            // SetDefaultValues is virtual and is called from the constructor. A derived override
            // therefore runs before the derived class's own constructor body and field
            // initializers have completed.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first gives a fully defaulted object, and SetValues then
        /// overwrites each field from the source through the normal setters.
        /// </summary>
        public CLogicalComponent(CLogicalComponent logicalcomponent)
            : this()
        {
            SetValues(logicalcomponent);
        }

        ~CLogicalComponent()
        { }
        #endregion
        #region Public Methods
        #region Property accessors
        #region Name
        /// <summary>
        /// The getter returns the stored string. The setter hands the value to IsValidName and
        /// stores it only if accepted. A null or a string over 256 characters is dropped silently,
        /// with no exception and no PropertyChanged.
        /// </summary>
        public String Name
        {
            get
            {
                return (_LogicalComponent.Name);
            }
            set
            {
                String tempValue = value;
                if (IsValidName(tempValue) == true)
                {
                    _LogicalComponent.Name = tempValue;
                    OnPropertyChanged("Name");
                }
            }
        }
        #endregion

        /// <summary>
        /// As in the other numeric setters, the value is first clamped to the field's published
        /// range and then passed to its IsValid* check. Only an accepted value is stored and
        /// announced through OnPropertyChanged; a rejected one leaves the old value in place
        /// without throwing.
        /// </summary>
        public uint ID
        {
            get
            {
                return (_LogicalComponent.ID);
            }
            set
            {
                uint tempValue = value;
                if (tempValue > 0xffffffff)
                {
                    tempValue = 0xffffffff;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidID(tempValue) == true)
                {
                    _LogicalComponent.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public bool IsEnabled
        {
            get
            {
                return (_LogicalComponent.IsEnabled);
            }
            set
            {
                bool tempValue = value;
                if (IsValidIsEnabled(tempValue) == true)
                {
                    _LogicalComponent.IsEnabled = tempValue;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// The setter stores the caller's array reference, not a copy, once IsValidFutureData
        /// accepts it. That check compares against the FutureDataLength already stored, so a blob
        /// longer than that length is refused.
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return (_LogicalComponent.FutureData);
            }
            set
            {
                byte[] tempValue = value;
                if (IsValidFutureData(tempValue) == true)
                {
                    _LogicalComponent.FutureData = tempValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// Values above 20971520 are cut down before validation. For example, 30000000 is stored as
        /// 20971520 and still raises PropertyChanged. Lowering this below the current FutureData
        /// length does not trim the array.
        /// </summary>
        public uint FutureDataLength
        {
            get
            {
                return (_LogicalComponent.FutureDataLength);
            }
            set
            {
                uint tempValue = value;
                if (tempValue > 20971520)
                {
                    tempValue = 20971520;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidFutureDataLength(tempValue) == true)
                {
                    _LogicalComponent.FutureDataLength = tempValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        public uint PhysicalComponentID
        {
            get
            {
                return (_LogicalComponent.PhysicalComponentID);
            }
            set
            {
                uint tempValue = value;
                if (tempValue > 0xffffffff)
                {
                    tempValue = 0xffffffff;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidPhysicalComponentID(tempValue) == true)
                {
                    _LogicalComponent.PhysicalComponentID = tempValue;
                    OnPropertyChanged("PhysicalComponentID");
                }
            }
        }

        /// <summary>
        /// Signed 16-bit field kept in 1..255. The two clamps map 300 to 255 and 0 or -5 to 1, so
        /// after assignment the stored value is never outside that range.
        /// </summary>
        public Int16 DanteConnectorNumber
        {
            get
            {
                return (_LogicalComponent.DanteConnectorNumber);
            }
            set
            {
                Int16 tempValue = value;
                if (tempValue > 255)
                {
                    tempValue = 255;
                }
                if (tempValue < 1)
                {
                    tempValue = 1;
                }
                if (IsValidDanteConnectorNumber(tempValue) == true)
                {
                    _LogicalComponent.DanteConnectorNumber = tempValue;
                    OnPropertyChanged("DanteConnectorNumber");
                }
            }
        }

        /// <summary>
        /// Values above 4000000000 are stored as 4000000000. The meaning of individual values is
        /// not defined in this class.
        /// </summary>
        public uint LogicalComponentType
        {
            get
            {
                return (_LogicalComponent.LogicalComponentType);
            }
            set
            {
                uint tempValue = value;
                if (tempValue > 4000000000)
                {
                    tempValue = 4000000000;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidLogicalComponentType(tempValue) == true)
                {
                    _LogicalComponent.LogicalComponentType = tempValue;
                    OnPropertyChanged("LogicalComponentType");
                }
            }
        }

        public UInt16 DeviceType
        {
            get
            {
                return (_LogicalComponent.DeviceType);
            }
            set
            {
                UInt16 tempValue = value;
                if (tempValue > 65535)
                {
                    tempValue = 65535;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidDeviceType(tempValue) == true)
                {
                    _LogicalComponent.DeviceType = tempValue;
                    OnPropertyChanged("DeviceType");
                }
            }
        }

        public uint IDofDevice
        {
            get
            {
                return (_LogicalComponent.IDofDevice);
            }
            set
            {
                uint tempValue = value;
                if (tempValue > 0xffffffff)
                {
                    tempValue = 0xffffffff;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidIDofDevice(tempValue) == true)
                {
                    _LogicalComponent.IDofDevice = tempValue;
                    OnPropertyChanged("IDofDevice");
                }
            }
        }

        public UInt16 DeviceConnectorIndex
        {
            get
            {
                return (_LogicalComponent.DeviceConnectorIndex);
            }
            set
            {
                UInt16 tempValue = value;
                if (tempValue > 65535)
                {
                    tempValue = 65535;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidDeviceConnectorIndex(tempValue) == true)
                {
                    _LogicalComponent.DeviceConnectorIndex = tempValue;
                    OnPropertyChanged("DeviceConnectorIndex");
                }
            }
        }

        public UInt16 DanteIndex
        {
            get
            {
                return (_LogicalComponent.DanteIndex);
            }
            set
            {
                UInt16 tempValue = value;
                if (tempValue > 65535)
                {
                    tempValue = 65535;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidDanteIndex(tempValue) == true)
                {
                    _LogicalComponent.DanteIndex = tempValue;
                    OnPropertyChanged("DanteIndex");
                }
            }
        }

        /// <summary>
        /// IsValidSecondaryName caps this at 64 characters, compared with 256 for Name. A longer
        /// string, or null, leaves the previous value unchanged.
        /// </summary>
        public String SecondaryName
        {
            get
            {
                return (_LogicalComponent.SecondaryName);
            }
            set
            {
                String tempValue = value;
                if (IsValidSecondaryName(tempValue) == true)
                {
                    _LogicalComponent.SecondaryName = tempValue;
                    OnPropertyChanged("SecondaryName");
                }
            }
        }

        public uint CardID
        {
            get
            {
                return (_LogicalComponent.CardID);
            }
            set
            {
                uint tempValue = value;
                if (tempValue > 0xffffffff)
                {
                    tempValue = 0xffffffff;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidCardID(tempValue) == true)
                {
                    _LogicalComponent.CardID = tempValue;
                    OnPropertyChanged("CardID");
                }
            }
        }

        public UInt16 CardIndex
        {
            get
            {
                return (_LogicalComponent.CardIndex);
            }
            set
            {
                UInt16 tempValue = value;
                if (tempValue > 65535)
                {
                    tempValue = 65535;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidCardIndex(tempValue) == true)
                {
                    _LogicalComponent.CardIndex = tempValue;
                    OnPropertyChanged("CardIndex");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..256 before validation, so an incoming 300 is stored as 256. Any value at
        /// or below 256 passes unchanged.
        /// </summary>
        public UInt16 PlinkProductID
        {
            get
            {
                return (_LogicalComponent.PlinkProductID);
            }
            set
            {
                UInt16 tempValue = value;
                if (tempValue > 256)
                {
                    tempValue = 256;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidPlinkProductID(tempValue) == true)
                {
                    _LogicalComponent.PlinkProductID = tempValue;
                    OnPropertyChanged("PlinkProductID");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..500, so 501 or 65535 is stored as 500.
        /// </summary>
        public UInt16 PlinkVirtualConnectorIndex
        {
            get
            {
                return (_LogicalComponent.PlinkVirtualConnectorIndex);
            }
            set
            {
                UInt16 tempValue = value;
                if (tempValue > 500)
                {
                    tempValue = 500;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidPlinkVirtualConnectorIndex(tempValue) == true)
                {
                    _LogicalComponent.PlinkVirtualConnectorIndex = tempValue;
                    OnPropertyChanged("PlinkVirtualConnectorIndex");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..4000000, so 5000000 is stored as 4000000.
        /// </summary>
        public uint PlinkDeviceID
        {
            get
            {
                return (_LogicalComponent.PlinkDeviceID);
            }
            set
            {
                uint tempValue = value;
                if (tempValue > 4000000)
                {
                    tempValue = 4000000;
                }
                if (tempValue < 0)
                {
                    tempValue = 0;
                }
                if (IsValidPlinkDeviceID(tempValue) == true)
                {
                    _LogicalComponent.PlinkDeviceID = tempValue;
                    OnPropertyChanged("PlinkDeviceID");
                }
            }
        }

        /// <summary>
        /// Start of the static metadata accessors. For each property they return max, min, default,
        /// increment, precision, read-only flag, array count, description and property ID as
        /// constants. The setters and IsValid* methods hard-code their own limits rather than
        /// reading these, so a range change must be made in both places.
        /// </summary>
        public static uint Name_Max
        {
            get
            {
                return (256);
            }
        }

        /// <summary>
        /// For string properties, Max and Min are character counts. These match the 0..256 length
        /// test in IsValidName.
        /// </summary>
        public static uint Name_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint Name_Default
        {
            get
            {
                return (0x00000001);
            }
        }

        public static uint Name_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte Name_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool Name_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint Name_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String Name_Description
        {
            get
            {
                return ("Name is the user defined name that will be given to an object.");
            }
        }

        /// <summary>
        /// Property IDs are the keys that GetValue and SetValue switch on. This value must stay
        /// equal to the case label used there, or generic access to Name stops working.
        /// </summary>
        public static uint Name_PropertyID
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint ID_Max
        {
            get
            {
                return (0xffffffff);
            }
        }

        public static uint ID_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint ID_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String ID_Description
        {
            get
            {
                return ("ID is a value that will uniquely identify an object.");
            }
        }

        /// <summary>
        /// Matches the case label for ID in GetValue and SetValue, where it is written in lowercase
        /// hex.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return (0x0000009a);
            }
        }

        public static bool IsEnabled_Max
        {
            get
            {
                return (true);
            }
        }

        public static bool IsEnabled_Min
        {
            get
            {
                return (false);
            }
        }

        public static bool IsEnabled_Default
        {
            get
            {
                return (true);
            }
        }

        public static bool IsEnabled_Increment
        {
            get
            {
                return (true);
            }
        }
        public static byte IsEnabled_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool IsEnabled_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint IsEnabled_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String IsEnabled_Description
        {
            get
            {
                return ("IsEnabled will state whether the object is enabled or disabled.");
            }
        }

        public static uint IsEnabled_PropertyID
        {
            get
            {
                return (0x000000B8);
            }
        }

        /// <summary>
        /// Same 20971520-byte ceiling as the FutureData validator and the FutureDataLength clamp.
        /// </summary>
        public static uint FutureData_Max
        {
            get
            {
                return (20971520);
            }
        }

        public static uint FutureData_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint FutureData_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint FutureData_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte FutureData_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool FutureData_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint FutureData_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String FutureData_Description
        {
            get
            {
                return ("FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss");
            }
        }

        public static uint FutureData_PropertyID
        {
            get
            {
                return (0x000000CB);
            }
        }

        /// <summary>
        /// Kept equal to FutureData_Max, because the length field describes that blob.
        /// </summary>
        public static uint FutureDataLength_Max
        {
            get
            {
                return (20971520);
            }
        }

        public static uint FutureDataLength_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint FutureDataLength_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint FutureDataLength_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte FutureDataLength_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String FutureDataLength_Description
        {
            get
            {
                return ("FutureDataLength is the length of the data that is contained within FutureData.");
            }
        }

        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return (0x000000CC);
            }
        }

        public static uint PhysicalComponentID_Max
        {
            get
            {
                return (0xffffffff);
            }
        }

        public static uint PhysicalComponentID_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint PhysicalComponentID_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint PhysicalComponentID_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte PhysicalComponentID_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool PhysicalComponentID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint PhysicalComponentID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String PhysicalComponentID_Description
        {
            get
            {
                return ("PhysicalComponentID is the id of the related physical component");
            }
        }

        public static uint PhysicalComponentID_PropertyID
        {
            get
            {
                return (0x000100D9);
            }
        }

        /// <summary>
        /// Max and Min here match the 1..255 clamp in the DanteConnectorNumber setter and its
        /// validator.
        /// </summary>
        public static Int16 DanteConnectorNumber_Max
        {
            get
            {
                return (255);
            }
        }

        public static Int16 DanteConnectorNumber_Min
        {
            get
            {
                return (1);
            }
        }

        public static Int16 DanteConnectorNumber_Default
        {
            get
            {
                return (0);
            }
        }

        public static Int16 DanteConnectorNumber_Increment
        {
            get
            {
                return (0x0001);
            }
        }
        public static byte DanteConnectorNumber_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool DanteConnectorNumber_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint DanteConnectorNumber_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String DanteConnectorNumber_Description
        {
            get
            {
                return ("DanteConnectorNumber is the number of the Dante connector");
            }
        }

        /// <summary>
        /// Property IDs from here on carry 0x0001 in the upper 16 bits, but GetValue and SetValue
        /// treat them only as whole 32-bit keys.
        /// </summary>
        public static uint DanteConnectorNumber_PropertyID
        {
            get
            {
                return (0x000100DA);
            }
        }

        public static uint LogicalComponentType_Max
        {
            get
            {
                return (4000000000);
            }
        }

        public static uint LogicalComponentType_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint LogicalComponentType_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint LogicalComponentType_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte LogicalComponentType_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool LogicalComponentType_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint LogicalComponentType_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String LogicalComponentType_Description
        {
            get
            {
                return ("Enumeration");
            }
        }

        public static uint LogicalComponentType_PropertyID
        {
            get
            {
                return (0x000100DB);
            }
        }

        public static UInt16 DeviceType_Max
        {
            get
            {
                return (65535);
            }
        }

        public static UInt16 DeviceType_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 DeviceType_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 DeviceType_Increment
        {
            get
            {
                return (0x0001);
            }
        }
        public static byte DeviceType_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool DeviceType_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint DeviceType_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String DeviceType_Description
        {
            get
            {
                return ("Device Type of the owning Physical Component object");
            }
        }

        public static uint DeviceType_PropertyID
        {
            get
            {
                return (0x0001013D);
            }
        }

        public static uint IDofDevice_Max
        {
            get
            {
                return (0xffffffff);
            }
        }

        public static uint IDofDevice_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint IDofDevice_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint IDofDevice_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte IDofDevice_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool IDofDevice_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint IDofDevice_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String IDofDevice_Description
        {
            get
            {
                return ("ID of the parent device");
            }
        }

        public static uint IDofDevice_PropertyID
        {
            get
            {
                return (0x0001013F);
            }
        }

        public static UInt16 DeviceConnectorIndex_Max
        {
            get
            {
                return (65535);
            }
        }

        public static UInt16 DeviceConnectorIndex_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 DeviceConnectorIndex_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 DeviceConnectorIndex_Increment
        {
            get
            {
                return (0x0001);
            }
        }
        public static byte DeviceConnectorIndex_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool DeviceConnectorIndex_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint DeviceConnectorIndex_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String DeviceConnectorIndex_Description
        {
            get
            {
                return ("Index of the connector on the Device");
            }
        }

        public static uint DeviceConnectorIndex_PropertyID
        {
            get
            {
                return (0x00010140);
            }
        }

        public static UInt16 DanteIndex_Max
        {
            get
            {
                return (65535);
            }
        }

        public static UInt16 DanteIndex_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 DanteIndex_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 DanteIndex_Increment
        {
            get
            {
                return (0x0001);
            }
        }
        public static byte DanteIndex_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool DanteIndex_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint DanteIndex_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String DanteIndex_Description
        {
            get
            {
                return ("");
            }
        }

        public static uint DanteIndex_PropertyID
        {
            get
            {
                return (0x00010155);
            }
        }

        /// <summary>
        /// Character limit of 64, matching IsValidSecondaryName.
        /// </summary>
        public static uint SecondaryName_Max
        {
            get
            {
                return (64);
            }
        }

        public static uint SecondaryName_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint SecondaryName_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint SecondaryName_Increment
        {
            get
            {
                return (0x00000000);
            }
        }
        public static byte SecondaryName_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool SecondaryName_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint SecondaryName_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String SecondaryName_Description
        {
            get
            {
                return ("Secondary name of object--initially used for Dante assigned names but made large enough to support other name types if needed.");
            }
        }

        public static uint SecondaryName_PropertyID
        {
            get
            {
                return (0x0001016C);
            }
        }

        public static uint CardID_Max
        {
            get
            {
                return (0xffffffff);
            }
        }

        public static uint CardID_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint CardID_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint CardID_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte CardID_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool CardID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint CardID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String CardID_Description
        {
            get
            {
                return ("ID of the device Card");
            }
        }

        public static uint CardID_PropertyID
        {
            get
            {
                return (0x0001017A);
            }
        }

        public static UInt16 CardIndex_Max
        {
            get
            {
                return (65535);
            }
        }

        public static UInt16 CardIndex_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 CardIndex_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 CardIndex_Increment
        {
            get
            {
                return (0x0001);
            }
        }
        public static byte CardIndex_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool CardIndex_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint CardIndex_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String CardIndex_Description
        {
            get
            {
                return ("Index on the card");
            }
        }

        public static uint CardIndex_PropertyID
        {
            get
            {
                return (0x0001017B);
            }
        }

        /// <summary>
        /// 256, matching the PlinkProductID setter clamp and validator.
        /// </summary>
        public static UInt16 PlinkProductID_Max
        {
            get
            {
                return (256);
            }
        }

        public static UInt16 PlinkProductID_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 PlinkProductID_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 PlinkProductID_Increment
        {
            get
            {
                return (0x0001);
            }
        }
        public static byte PlinkProductID_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool PlinkProductID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint PlinkProductID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String PlinkProductID_Description
        {
            get
            {
                return ("product ID of the hosting plink device");
            }
        }

        public static uint PlinkProductID_PropertyID
        {
            get
            {
                return (0x0001026A);
            }
        }

        public static UInt16 PlinkVirtualConnectorIndex_Max
        {
            get
            {
                return (500);
            }
        }

        public static UInt16 PlinkVirtualConnectorIndex_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 PlinkVirtualConnectorIndex_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt16 PlinkVirtualConnectorIndex_Increment
        {
            get
            {
                return (0x0001);
            }
        }
        public static byte PlinkVirtualConnectorIndex_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool PlinkVirtualConnectorIndex_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint PlinkVirtualConnectorIndex_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String PlinkVirtualConnectorIndex_Description
        {
            get
            {
                return ("Plink virtual connector index of the host plink device ");
            }
        }

        public static uint PlinkVirtualConnectorIndex_PropertyID
        {
            get
            {
                return (0x0001026B);
            }
        }

        /// <summary>
        /// 4000000, matching the PlinkDeviceID setter clamp and validator.
        /// </summary>
        public static uint PlinkDeviceID_Max
        {
            get
            {
                return (4000000);
            }
        }

        public static uint PlinkDeviceID_Min
        {
            get
            {
                return (0);
            }
        }

        public static uint PlinkDeviceID_Default
        {
            get
            {
                return (0x00000000);
            }
        }

        public static uint PlinkDeviceID_Increment
        {
            get
            {
                return (0x00000001);
            }
        }
        public static byte PlinkDeviceID_Precision
        {
            get
            {
                return (0x01);
            }
        }

        public static bool PlinkDeviceID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint PlinkDeviceID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String PlinkDeviceID_Description
        {
            get
            {
                return ("ID of the hosting Plink Device.  Needed to be able to generate LocID");
            }
        }

        /// <summary>
        /// Must equal the 0x00010271 case in GetValue and SetValue.
        /// </summary>
        public static uint PlinkDeviceID_PropertyID
        {
            get
            {
                return (0x00010271);
            }
        }

        #endregion
        #region virtual functions
        /// <summary>
        /// Resets every field through its public setter, so each default is clamped, validated and
        /// announced by PropertyChanged like any other assignment. It also resets the location path
        /// through CLocationID.SetDefaultValues.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0x00000000;
            IsEnabled = true;
            // An empty array passes IsValidFutureData whatever length is stored, so it can be
            // assigned before FutureDataLength is reset to 0.
            FutureData = new byte[0];
            FutureDataLength = 0x00000000;
            PhysicalComponentID = 0x00000000;
            // Assigned through the setter's 1..255 clamp, so the value actually stored is 1, not
            // 0.
            DanteConnectorNumber = 0;
            LogicalComponentType = 0x00000000;
            DeviceType = 0;
            IDofDevice = 0x00000000;
            DeviceConnectorIndex = 0;
            DanteIndex = 0;
            SecondaryName = "";
            CardID = 0x00000000;
            CardIndex = 0;
            PlinkProductID = 0;
            PlinkVirtualConnectorIndex = 0;
            PlinkDeviceID = 0x00000000;
            // Resets the existing CLocationID in place rather than replacing the instance.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every field from another instance, mostly through the setters, so clamps,
        /// validators and notifications apply to each one. FutureData and LocationID are given new
        /// objects, so the two instances do not share them afterwards. A null argument throws at
        /// the first read.
        /// </summary>
        public void SetValues(CLogicalComponent logicalcomponent)
        {
            this.Name = logicalcomponent.Name;
            this.ID = logicalcomponent.ID;
            this.IsEnabled = logicalcomponent.IsEnabled;
            // Writes the backing field directly. This skips IsValidFutureData, so a source blob
            // longer than this object's current FutureDataLength is still taken, and no
            // PropertyChanged is raised for it. The next line copies the bytes into the newly
            // allocated array, which the FutureData getter returns.
            this._LogicalComponent.FutureData = new byte[logicalcomponent.FutureData.Length];
            logicalcomponent.FutureData.CopyTo(this.FutureData, 0);
            this.FutureDataLength = logicalcomponent.FutureDataLength;
            this.PhysicalComponentID = logicalcomponent.PhysicalComponentID;
            this.DanteConnectorNumber = logicalcomponent.DanteConnectorNumber;
            this.LogicalComponentType = logicalcomponent.LogicalComponentType;
            this.DeviceType = logicalcomponent.DeviceType;
            this.IDofDevice = logicalcomponent.IDofDevice;
            this.DeviceConnectorIndex = logicalcomponent.DeviceConnectorIndex;
            this.DanteIndex = logicalcomponent.DanteIndex;
            this.SecondaryName = logicalcomponent.SecondaryName;
            this.CardID = logicalcomponent.CardID;
            this.CardIndex = logicalcomponent.CardIndex;
            this.PlinkProductID = logicalcomponent.PlinkProductID;
            this.PlinkVirtualConnectorIndex = logicalcomponent.PlinkVirtualConnectorIndex;
            this.PlinkDeviceID = logicalcomponent.PlinkDeviceID;
            // Replaces this object's path with a new CLocationID built from the source's path
            // through its copying constructor.
            this.LocationID = new CLocationID(logicalcomponent.LocationID);
        }

        /// <summary>
        /// Returns false for null or any non-CLogicalComponent. Otherwise it compares every stored
        /// field and the location path. FutureData is compared only through FutureDataLength, so
        /// two objects whose blobs differ but whose lengths match compare equal. Strings use
        /// ordinal value equality.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CLogicalComponent &&
                    _LogicalComponent.Name == ((CLogicalComponent)other)._LogicalComponent.Name &&
                    _LogicalComponent.ID == ((CLogicalComponent)other)._LogicalComponent.ID &&
                    _LogicalComponent.IsEnabled == ((CLogicalComponent)other)._LogicalComponent.IsEnabled &&
                    _LogicalComponent.FutureDataLength == ((CLogicalComponent)other)._LogicalComponent.FutureDataLength &&
                    _LogicalComponent.PhysicalComponentID == ((CLogicalComponent)other)._LogicalComponent.PhysicalComponentID &&
                    _LogicalComponent.DanteConnectorNumber == ((CLogicalComponent)other)._LogicalComponent.DanteConnectorNumber &&
                    _LogicalComponent.LogicalComponentType == ((CLogicalComponent)other)._LogicalComponent.LogicalComponentType &&
                    _LogicalComponent.DeviceType == ((CLogicalComponent)other)._LogicalComponent.DeviceType &&
                    _LogicalComponent.IDofDevice == ((CLogicalComponent)other)._LogicalComponent.IDofDevice &&
                    _LogicalComponent.DeviceConnectorIndex == ((CLogicalComponent)other)._LogicalComponent.DeviceConnectorIndex &&
                    _LogicalComponent.DanteIndex == ((CLogicalComponent)other)._LogicalComponent.DanteIndex &&
                    _LogicalComponent.SecondaryName == ((CLogicalComponent)other)._LogicalComponent.SecondaryName &&
                    _LogicalComponent.CardID == ((CLogicalComponent)other)._LogicalComponent.CardID &&
                    _LogicalComponent.CardIndex == ((CLogicalComponent)other)._LogicalComponent.CardIndex &&
                    _LogicalComponent.PlinkProductID == ((CLogicalComponent)other)._LogicalComponent.PlinkProductID &&
                    _LogicalComponent.PlinkVirtualConnectorIndex == ((CLogicalComponent)other)._LogicalComponent.PlinkVirtualConnectorIndex &&
                    _LogicalComponent.PlinkDeviceID == ((CLogicalComponent)other)._LogicalComponent.PlinkDeviceID &&
                    _LocationID.Equals(((CLogicalComponent)other)._LocationID));
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        /// <summary>
        /// Shows the component's Name. When Name is empty, it falls back to object.ToString(),
        /// which gives the type's full name.
        /// </summary>
        public override String ToString()
        {
            String returnValue = this.Name;
            if (returnValue == String.Empty)
            {
                returnValue = base.ToString();
            }
            return (returnValue);
        }

        /// <summary>
        /// Runs each field's validator on the raw stored values and combines the results with
        /// logical OR. Evaluation stops at the first check that returns true.
        /// </summary>
        public virtual bool IsValid()
        {
	    return(IsValidName(_LogicalComponent.Name) ||
	        IsValidID(_LogicalComponent.ID) ||
	        IsValidIsEnabled(_LogicalComponent.IsEnabled) ||
	        IsValidFutureData(_LogicalComponent.FutureData) ||
	        IsValidFutureDataLength(_LogicalComponent.FutureDataLength) ||
	        IsValidPhysicalComponentID(_LogicalComponent.PhysicalComponentID) ||
	        IsValidDanteConnectorNumber(_LogicalComponent.DanteConnectorNumber) ||
	        IsValidLogicalComponentType(_LogicalComponent.LogicalComponentType) ||
	        IsValidDeviceType(_LogicalComponent.DeviceType) ||
	        IsValidIDofDevice(_LogicalComponent.IDofDevice) ||
	        IsValidDeviceConnectorIndex(_LogicalComponent.DeviceConnectorIndex) ||
	        IsValidDanteIndex(_LogicalComponent.DanteIndex) ||
	        IsValidSecondaryName(_LogicalComponent.SecondaryName) ||
	        IsValidCardID(_LogicalComponent.CardID) ||
	        IsValidCardIndex(_LogicalComponent.CardIndex) ||
	        IsValidPlinkProductID(_LogicalComponent.PlinkProductID) ||
	        IsValidPlinkVirtualConnectorIndex(_LogicalComponent.PlinkVirtualConnectorIndex) ||
	        IsValidPlinkDeviceID(_LogicalComponent.PlinkDeviceID));
        }

        /// <summary>
        /// Serializes the record into a LogicalComponent payload. Name, FutureData, SecondaryName
        /// and LocationID are embedded as complete sub-payloads, and the other fields as raw
        /// BitConverter bytes in host byte order. Any exception is caught and turned into a false
        /// return, and payload may then be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;

            // The payload must carry the LogicalComponent type, because SetPayloadData rejects any
            // other PayloadType.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.LogicalComponent, 7);

            try
            {
                // Strings travel as their own sub-payloads so the reader can find each one's
                // length. SetPayloadData decodes them as UTF-8.
                C1Packet.SPayload Name_Payload = C1Packet.CreateStringPayload(_LogicalComponent.Name, 0);


                C1Packet.SPayload FutureData_Payload;
                // Wraps the raw blob as a BinaryBlob sub-payload. CalculatePayloadLength fills in
                // the header length, which the size sum and offset arithmetic below rely on.
                C1Packet.InitPayload(out FutureData_Payload, (ushort)Constants.EDataType.BinaryBlob, 1);
                FutureData_Payload.Payload = _LogicalComponent.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData_Payload);


                C1Packet.SPayload SecondaryName_Payload = C1Packet.CreateStringPayload(_LogicalComponent.SecondaryName, 0);


                C1Packet.SPayload LocationID_Payload;
                // The location path is serialized by CLocationID itself. Its length is read from
                // its header just like the other sub-payloads.
                _LocationID.GetPayloadData(out LocationID_Payload);

                UInt32 offset = 0;
                // Total size is the four sub-payload lengths plus 43 fixed bytes: 4 for ID, 1 for
                // IsEnabled, then 4+4+2+4+2+4+2+2 for FutureDataLength through DanteIndex, and
                // 4+2+2+2+4 for CardID through PlinkDeviceID. Each term has to match one write
                // below, in the same order.
                uint size = Name_Payload.Header.PayloadLength +
                    4 +
                    1 +
                    FutureData_Payload.Header.PayloadLength +
                    4 +
                    4 +
                    2 +
                    4 +
                    2 +
                    4 +
                    2 +
                    2 +
                    SecondaryName_Payload.Header.PayloadLength +
                    4 +
                    2 +
                    2 +
                    2 +
                    4 +
                    LocationID_Payload.Header.PayloadLength;

                payload.Payload = new byte[size];

                // After each write, offset advances by the header's PayloadLength. That value must
                // equal the byte count PayloadToByteArray produces, or later fields would overlap
                // or leave gaps.
                C1Packet.PayloadToByteArray(Name_Payload).CopyTo(payload.Payload, (long)offset);
                offset += Name_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_LogicalComponent.ID).CopyTo(payload.Payload, (long)offset);
                offset += 4;
                // BitConverter.GetBytes(bool) produces a single byte, 1 for true and 0 for false,
                // which is why the offset moves by 1.
                BitConverter.GetBytes(_LogicalComponent.IsEnabled).CopyTo(payload.Payload, (long)offset);
                offset += 1;
                C1Packet.PayloadToByteArray(FutureData_Payload).CopyTo(payload.Payload, (long)offset);
                offset += FutureData_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_LogicalComponent.FutureDataLength).CopyTo(payload.Payload, (long)offset);
                offset += 4;
                BitConverter.GetBytes(_LogicalComponent.PhysicalComponentID).CopyTo(payload.Payload, (long)offset);
                offset += 4;
                // DanteConnectorNumber is an Int16, so it is written as two bytes in two's
                // complement. SetPayloadData reads it back with ToInt16.
                BitConverter.GetBytes(_LogicalComponent.DanteConnectorNumber).CopyTo(payload.Payload, (long)offset);
                offset += 2;
                BitConverter.GetBytes(_LogicalComponent.LogicalComponentType).CopyTo(payload.Payload, (long)offset);
                offset += 4;
                BitConverter.GetBytes(_LogicalComponent.DeviceType).CopyTo(payload.Payload, (long)offset);
                offset += 2;
                BitConverter.GetBytes(_LogicalComponent.IDofDevice).CopyTo(payload.Payload, (long)offset);
                offset += 4;
                BitConverter.GetBytes(_LogicalComponent.DeviceConnectorIndex).CopyTo(payload.Payload, (long)offset);
                offset += 2;
                BitConverter.GetBytes(_LogicalComponent.DanteIndex).CopyTo(payload.Payload, (long)offset);
                offset += 2;
                C1Packet.PayloadToByteArray(SecondaryName_Payload).CopyTo(payload.Payload, (long)offset);
                offset += SecondaryName_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_LogicalComponent.CardID).CopyTo(payload.Payload, (long)offset);
                offset += 4;
                BitConverter.GetBytes(_LogicalComponent.CardIndex).CopyTo(payload.Payload, (long)offset);
                offset += 2;
                BitConverter.GetBytes(_LogicalComponent.PlinkProductID).CopyTo(payload.Payload, (long)offset);
                offset += 2;
                BitConverter.GetBytes(_LogicalComponent.PlinkVirtualConnectorIndex).CopyTo(payload.Payload, (long)offset);
                offset += 2;
                BitConverter.GetBytes(_LogicalComponent.PlinkDeviceID).CopyTo(payload.Payload, (long)offset);
                offset += 4;
                C1Packet.PayloadToByteArray(LocationID_Payload).CopyTo(payload.Payload, (long)offset);
                offset += LocationID_Payload.Header.PayloadLength;



                // Recomputes the outer header length now that the whole body array is in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any failure, such as an exception from a sub-payload helper, is reported only as
                // false, with no exception information passed on.
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Loads the record from a payload, reading fields in exactly the order GetPayloadData
        /// writes them. Each value goes through its setter, so clamps and validators apply again. A
        /// payload of any other type returns false untouched. isCopy keeps the current Name, ID and
        /// location path while still stepping past their bytes. sendNotifications false replaces
        /// the per-field events with one final "LogicalComponent" event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;

            // The type check comes first, so a foreign payload changes no state and never touches
            // the notification flag.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.LogicalComponent)
            {
                try
                {
                    // Events are only suppressed here. They are re-enabled in both the success and
                    // the exception paths below.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint offset = 0;

                    // The Name sub-payload is always parsed because it moves offset past Name's
                    // bytes. When isCopy is true its text is simply discarded.
                    C1Packet.SPayload Name_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    String tempName;
                    if (isCopy == false)
                    {
                        tempName = System.Text.Encoding.UTF8.GetString(Name_Payload.Payload);
                        Name = tempName;
                    }
                    uint tempID;
                    // With isCopy set, the stored ID is kept and the 4 serialized bytes are
                    // skipped. The reading position is the same either way.
                    if (isCopy == false)
                    {
                        tempID = BitConverter.ToUInt32(payload.Payload, (int)(offset)); offset += 4;
                        ID = tempID;
                    }
                    else
                    {
                        offset += 4;
                    }
                    // ToBoolean treats any nonzero byte as true.
                    bool tempIsEnabled = BitConverter.ToBoolean(payload.Payload, (int)(offset)); offset += 1;
                    IsEnabled = tempIsEnabled;

                    C1Packet.SPayload FutureData_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // FutureDataLength is first set to the incoming blob's size so that
                    // IsValidFutureData, which rejects arrays longer than the stored length,
                    // accepts the blob on the next line. The serialized length read right after
                    // then replaces it, and may differ from the blob size.
                    FutureDataLength = (uint)FutureData_Payload.Payload.Length;
                    byte[] tempFutureData;
                    tempFutureData = FutureData_Payload.Payload;
                    // Stores the array taken from the parsed sub-payload directly, without copying
                    // it.
                    FutureData = tempFutureData;
                    uint tempFutureDataLength;
                    tempFutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)(offset)); offset += 4;
                    FutureDataLength = tempFutureDataLength;
                    uint tempPhysicalComponentID = BitConverter.ToUInt32(payload.Payload, (int)(offset)); offset += 4;
                    PhysicalComponentID = tempPhysicalComponentID;
                    // Passes through the 1..255 clamp, so a serialized 0 is stored as 1.
                    Int16 tempDanteConnectorNumber = BitConverter.ToInt16(payload.Payload, (int)(offset)); offset += 2;
                    DanteConnectorNumber = tempDanteConnectorNumber;
                    uint tempLogicalComponentType = BitConverter.ToUInt32(payload.Payload, (int)(offset)); offset += 4;
                    LogicalComponentType = tempLogicalComponentType;
                    UInt16 tempDeviceType = BitConverter.ToUInt16(payload.Payload, (int)(offset)); offset += 2;
                    DeviceType = tempDeviceType;
                    uint tempIDofDevice = BitConverter.ToUInt32(payload.Payload, (int)(offset)); offset += 4;
                    IDofDevice = tempIDofDevice;
                    UInt16 tempDeviceConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)(offset)); offset += 2;
                    DeviceConnectorIndex = tempDeviceConnectorIndex;
                    UInt16 tempDanteIndex = BitConverter.ToUInt16(payload.Payload, (int)(offset)); offset += 2;
                    DanteIndex = tempDanteIndex;

                    C1Packet.SPayload SecondaryName_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    String tempSecondaryName;
                    tempSecondaryName = System.Text.Encoding.UTF8.GetString(SecondaryName_Payload.Payload);
                    SecondaryName = tempSecondaryName;
                    // BitConverter reads throw once fewer bytes remain than the type needs. That
                    // exception is caught below, and the fields assigned before it keep their new
                    // values.
                    uint tempCardID = BitConverter.ToUInt32(payload.Payload, (int)(offset)); offset += 4;
                    CardID = tempCardID;
                    UInt16 tempCardIndex = BitConverter.ToUInt16(payload.Payload, (int)(offset)); offset += 2;
                    CardIndex = tempCardIndex;
                    UInt16 tempPlinkProductID = BitConverter.ToUInt16(payload.Payload, (int)(offset)); offset += 2;
                    PlinkProductID = tempPlinkProductID;
                    UInt16 tempPlinkVirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)(offset)); offset += 2;
                    PlinkVirtualConnectorIndex = tempPlinkVirtualConnectorIndex;
                    uint tempPlinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)(offset)); offset += 4;
                    PlinkDeviceID = tempPlinkDeviceID;

                    // Always parsed, even when isCopy leaves the current path untouched.
                    C1Packet.SPayload LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);

                    if (isCopy == false)
                    {
                        // Hands the location path to CLocationID together with the same
                        // notification choice.
                        LocationID.SetPayloadData(LocationID_Payload, isCopy, sendNotifications);
                    }
                    // After a silent load, events are switched back on, and one "LogicalComponent"
                    // event tells listeners that many fields may have changed together.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("LogicalComponent");
                    }
                }
                catch
                {
                    // Notifications are re-enabled even on failure, so an exception during a
                    // silent load does not leave this object muted.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                // A payload whose type is not LogicalComponent is rejected without touching any
                // field.
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Builds this object's location path as the given parent nodes plus one new node holding
        /// this object's current ID and the LogicalComponent type. ID must therefore be set before
        /// this runs. With addNode false nothing is changed, and a null nodes array throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] tempNodes;
            C1Packet.SPayload locationPayload;
            if (addNode == true)
            {
                CIDNode tempNode = new CIDNode();
                tempNode.ObjectID = this.ID;
                tempNode.Type = (ushort)Constants.EDataType.LogicalComponent;
                // Copies the parent nodes into a new array one longer, so the caller's array is
                // not modified.
                tempNodes = new CIDNode[nodes.Length + 1];
                for (int lcv = 0; lcv < nodes.Length; lcv++)
                {
                    tempNodes[lcv] = nodes[lcv];
                }
                tempNodes[tempNodes.Length - 1] = tempNode;
                LocationID.VersionNumber = 1; //version 1
                // Count is a byte, so a path of 256 or more nodes is stored modulo 256.
                LocationID.Count = (Byte)(tempNodes.Length);
                LocationID.IDNode = tempNodes;
                // Serializes the new path once only to learn its length, which is recorded as
                // TotalSize.
                LocationID.GetPayloadData(out locationPayload);
                LocationID.TotalSize = locationPayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Returns the object addressed by a location path. If this object's path is a prefix of
        /// the query, an equal-length query gives this, and a longer one is passed to
        /// GetLocalObjectFromChild. For example, with own path [A,B], the query [A,B] returns this,
        /// [A,B,C] goes to the child lookup, and [A] or [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnValue = null;
            CLocationID id = this.LocationID;
            bool possibleMatch = false;

            // A query shorter than this object's own path can never address it, so no nodes are
            // compared.
            if (id.Count <= locationid.Count)
            {
                possibleMatch = true;
                for (UInt16 lcv = 0; lcv < id.Count; lcv++)
                {
                    // Nodes are compared position by position with CIDNode.Equals. The first
                    // mismatch ends the search.
                    if (id.IDNode[lcv].Equals(locationid.IDNode[lcv]) == false)
                    {
                        possibleMatch = false;
                        break;
                    }
                }

                if (possibleMatch == true)
                {
                    if (locationid.Count > id.Count)
                    {
                        // The base hook returns null, so a longer path resolves only in a derived
                        // class that overrides it.
                        returnValue = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnValue = this;
                    }
                }
            }
            return (returnValue);
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies the given
        /// CLogicalComponent's values into this instance with SetValues. It returns false if the
        /// path doesn't match, the object has another type, or the child hook declines.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool returnValue = false;
            CLocationID id = this.LocationID;
            bool possibleMatch = false;

            if (id.Count <= locationid.Count)
            {
                possibleMatch = true;
                for (UInt16 lcv = 0; lcv < id.Count; lcv++)
                {
                    if (!id.IDNode[lcv].Equals(locationid.IDNode[lcv]))
                    {
                        possibleMatch = false;
                        break;
                    }
                }

                if (possibleMatch == true)
                {
                    if (locationid.Count > id.Count)
                    {
                        returnValue = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Values are copied into this instance, not substituted for it, so
                        // existing references and event subscriptions stay valid.
                        if (obj is CLogicalComponent)
                        {
                            this.SetValues((CLogicalComponent)obj);
                            returnValue = true;
                        }
                    }
                }
            }

            return (returnValue);
        }

        /// <summary>
        /// Reads one property by its numeric ID. It returns null when the path does not resolve,
        /// the resolved object is not a CLogicalComponent, or the ID is not one of the listed
        /// property IDs. Value types come back boxed.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnValue = null;
            object localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CLogicalComponent)
                {
                    // Case labels are the *_PropertyID constants. The value returned is this
                    // instance's property.
                    switch (propertyid)
                    {
                        case (uint)0x00000000: //Name
                            {
                                returnValue = Name;
                            }
                            break;
                        case (uint)0x0000009a: //ID
                            {
                                returnValue = ID;
                            }
                            break;
                        case (uint)0x000000b8: //IsEnabled
                            {
                                returnValue = IsEnabled;
                            }
                            break;
                        case (uint)0x000000cb: //FutureData
                            {
                                returnValue = FutureData;
                            }
                            break;
                        case (uint)0x000000cc: //FutureDataLength
                            {
                                returnValue = FutureDataLength;
                            }
                            break;
                        case (uint)0x000100d9: //PhysicalComponentID
                            {
                                returnValue = PhysicalComponentID;
                            }
                            break;
                        case (uint)0x000100da: //DanteConnectorNumber
                            {
                                returnValue = DanteConnectorNumber;
                            }
                            break;
                        case (uint)0x000100db: //LogicalComponentType
                            {
                                returnValue = LogicalComponentType;
                            }
                            break;
                        case (uint)0x0001013D: //DeviceType
                            {
                                returnValue = DeviceType;
                            }
                            break;
                        case (uint)0x0001013F: //IDofDevice
                            {
                                returnValue = IDofDevice;
                            }
                            break;
                        case (uint)0x00010140: //DeviceConnectorIndex
                            {
                                returnValue = DeviceConnectorIndex;
                            }
                            break;
                        case (uint)0x00010155: //DanteIndex
                            {
                                returnValue = DanteIndex;
                            }
                            break;
                        case (uint)0x0001016c: //SecondaryName
                            {
                                returnValue = SecondaryName;
                            }
                            break;
                        case (uint)0x0001017a: //CardID
                            {
                                returnValue = CardID;
                            }
                            break;
                        case (uint)0x0001017b: //CardIndex
                            {
                                returnValue = CardIndex;
                            }
                            break;
                        case (uint)0x0001026a: //PlinkProductID
                            {
                                returnValue = PlinkProductID;
                            }
                            break;
                        case (uint)0x0001026b: //PlinkVirtualConnectorIndex
                            {
                                returnValue = PlinkVirtualConnectorIndex;
                            }
                            break;
                        case (uint)0x00010271: //PlinkDeviceID
                            {
                                returnValue = PlinkDeviceID;
                            }
                            break;
                    }
                }
            }
            return (returnValue);
        }

        /// <summary>
        /// Writes one property by numeric ID through its normal setter, so clamps and validators
        /// apply. It returns true whenever the path resolves to a CLogicalComponent, including when
        /// the ID is unknown or the setter rejects the value. Convert methods can throw on values
        /// that cannot be converted, such as OverflowException for a negative number going to an
        /// unsigned field.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool returnValue = false;
            object localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CLogicalComponent)
                {
                    switch (propertyid)
                    {
                        case (uint)0x00000000: //Name
                            {
                                Name = Convert.ToString(value);
                            }
                            break;
                        case (uint)0x0000009a: //ID
                            {
                                ID = Convert.ToUInt32(value);
                            }
                            break;
                        case (uint)0x000000b8: //IsEnabled
                            {
                                IsEnabled = Convert.ToBoolean(value);
                            }
                            break;
                        case (uint)0x000000cb: //FutureData
                            {
                                // A direct cast, so anything other than a byte array throws
                                // InvalidCastException. The array is stored by reference if
                                // accepted.
                                FutureData = (byte[])(value);
                            }
                            break;
                        case (uint)0x000000cc: //FutureDataLength
                            {
                                FutureDataLength = Convert.ToUInt32(value);
                            }
                            break;
                        case (uint)0x000100d9: //PhysicalComponentID
                            {
                                PhysicalComponentID = Convert.ToUInt32(value);
                            }
                            break;
                        case (uint)0x000100da: //DanteConnectorNumber
                            {
                                DanteConnectorNumber = Convert.ToInt16(value);
                            }
                            break;
                        case (uint)0x000100db: //LogicalComponentType
                            {
                                LogicalComponentType = Convert.ToUInt32(value);
                            }
                            break;
                        case (uint)0x0001013D: //DeviceType
                            {
                                DeviceType = Convert.ToUInt16(value);
                            }
                            break;
                        case (uint)0x0001013F: //IDofDevice
                            {
                                IDofDevice = Convert.ToUInt32(value);
                            }
                            break;
                        case (uint)0x00010140: //DeviceConnectorIndex
                            {
                                DeviceConnectorIndex = Convert.ToUInt16(value);
                            }
                            break;
                        case (uint)0x00010155: //DanteIndex
                            {
                                DanteIndex = Convert.ToUInt16(value);
                            }
                            break;
                        case (uint)0x0001016c: //SecondaryName
                            {
                                SecondaryName = Convert.ToString(value);
                            }
                            break;
                        case (uint)0x0001017a: //CardID
                            {
                                CardID = Convert.ToUInt32(value);
                            }
                            break;
                        case (uint)0x0001017b: //CardIndex
                            {
                                CardIndex = Convert.ToUInt16(value);
                            }
                            break;
                        case (uint)0x0001026a: //PlinkProductID
                            {
                                PlinkProductID = Convert.ToUInt16(value);
                            }
                            break;
                        case (uint)0x0001026b: //PlinkVirtualConnectorIndex
                            {
                                PlinkVirtualConnectorIndex = Convert.ToUInt16(value);
                            }
                            break;
                        case (uint)0x00010271: //PlinkDeviceID
                            {
                                PlinkDeviceID = Convert.ToUInt32(value);
                            }
                            break;
                    }
                    // Set after the switch, so it reports that the property ID was routed, not
                    // that the value was accepted.
                    returnValue = true;
                }
            }
            return (returnValue);
        }
        #endregion
        #endregion
        #region protected functions
        /// <summary>
        /// Accepts any non-null string of at most 256 characters, the empty string included.
        /// </summary>
        protected bool IsValidName(String name)
        {
            bool returnValue = true;


	        if((name == null) || (name.Length < 0) ||
		        (name.Length > 256))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        /// <summary>
        /// Every 32-bit unsigned value lies within 0..0xffffffff, so this returns true for any ID.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool returnValue = true;


	        if((id < 0) || (id > 0xffffffff))
	        {
		        returnValue = false;
	        }
	        else if((id % 1) != 0.0 && (id != 0xffffffff))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        /// <summary>
        /// Imposes no condition, so both true and false are accepted.
        /// </summary>
        protected bool IsValidIsEnabled(bool isenabled)
        {
            bool returnValue = true;

            return (returnValue);
        }

        /// <summary>
        /// Rejects an array longer than the FutureDataLength currently stored, or longer than
        /// 20971520 bytes. For example, with a stored length of 10, a 12-byte array is refused and
        /// an 8-byte one accepted. A null array throws NullReferenceException here rather than
        /// returning false.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool returnValue = true;


	        if((futuredata.Length > _LogicalComponent.FutureDataLength) ||
		        (futuredata.Length > 20971520))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        /// <summary>
        /// Accepts 0..20971520. The setter has already clamped larger values, so values arriving
        /// from it pass.
        /// </summary>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool returnValue = true;


	        if((futuredatalength < 0) || (futuredatalength > 20971520))
	        {
		        returnValue = false;
	        }
	        else if((futuredatalength % 1) != 0.0 && (futuredatalength != 20971520))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidPhysicalComponentID(UInt32 physicalcomponentid)
        {
            bool returnValue = true;


	        if((physicalcomponentid < 0) || (physicalcomponentid > 0xffffffff))
	        {
		        returnValue = false;
	        }
	        else if((physicalcomponentid % 1) != 0.0 && (physicalcomponentid != 0xffffffff))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        /// <summary>
        /// Accepts 1..255 only. Because the setter clamps first, anything assigned through the
        /// property passes, and 0 ends up as 1.
        /// </summary>
        protected bool IsValidDanteConnectorNumber(Int16 danteconnectornumber)
        {
            bool returnValue = true;


	        if((danteconnectornumber < 1) || (danteconnectornumber > 255))
	        {
		        returnValue = false;
	        }
	        else if(((danteconnectornumber - 1) % 1) != 0.0 && (danteconnectornumber != 255))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidLogicalComponentType(UInt32 logicalcomponenttype)
        {
            bool returnValue = true;


	        if((logicalcomponenttype < 0) || (logicalcomponenttype > 4000000000))
	        {
		        returnValue = false;
	        }
	        else if((logicalcomponenttype % 1) != 0.0 && (logicalcomponenttype != 4000000000))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidDeviceType(UInt16 devicetype)
        {
            bool returnValue = true;


	        if((devicetype < 0) || (devicetype > 65535))
	        {
		        returnValue = false;
	        }
	        else if((devicetype % 1) != 0.0 && (devicetype != 65535))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidIDofDevice(UInt32 idofdevice)
        {
            bool returnValue = true;


	        if((idofdevice < 0) || (idofdevice > 0xffffffff))
	        {
		        returnValue = false;
	        }
	        else if((idofdevice % 1) != 0.0 && (idofdevice != 0xffffffff))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidDeviceConnectorIndex(UInt16 deviceconnectorindex)
        {
            bool returnValue = true;


	        if((deviceconnectorindex < 0) || (deviceconnectorindex > 65535))
	        {
		        returnValue = false;
	        }
	        else if((deviceconnectorindex % 1) != 0.0 && (deviceconnectorindex != 65535))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidDanteIndex(UInt16 danteindex)
        {
            bool returnValue = true;


	        if((danteindex < 0) || (danteindex > 65535))
	        {
		        returnValue = false;
	        }
	        else if((danteindex % 1) != 0.0 && (danteindex != 65535))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        /// <summary>
        /// Same shape as IsValidName, but with a 64-character ceiling.
        /// </summary>
        protected bool IsValidSecondaryName(String secondaryname)
        {
            bool returnValue = true;


	        if((secondaryname == null) || (secondaryname.Length < 0) ||
		        (secondaryname.Length > 64))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidCardID(UInt32 cardid)
        {
            bool returnValue = true;


	        if((cardid < 0) || (cardid > 0xffffffff))
	        {
		        returnValue = false;
	        }
	        else if((cardid % 1) != 0.0 && (cardid != 0xffffffff))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidCardIndex(UInt16 cardindex)
        {
            bool returnValue = true;


	        if((cardindex < 0) || (cardindex > 65535))
	        {
		        returnValue = false;
	        }
	        else if((cardindex % 1) != 0.0 && (cardindex != 65535))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        /// <summary>
        /// Accepts 0..256, mirroring the setter clamp.
        /// </summary>
        protected bool IsValidPlinkProductID(UInt16 plinkproductid)
        {
            bool returnValue = true;


	        if((plinkproductid < 0) || (plinkproductid > 256))
	        {
		        returnValue = false;
	        }
	        else if((plinkproductid % 1) != 0.0 && (plinkproductid != 256))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        protected bool IsValidPlinkVirtualConnectorIndex(UInt16 plinkvirtualconnectorindex)
        {
            bool returnValue = true;


	        if((plinkvirtualconnectorindex < 0) || (plinkvirtualconnectorindex > 500))
	        {
		        returnValue = false;
	        }
	        else if((plinkvirtualconnectorindex % 1) != 0.0 && (plinkvirtualconnectorindex != 500))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        /// <summary>
        /// Accepts 0..4000000, mirroring the setter clamp.
        /// </summary>
        protected bool IsValidPlinkDeviceID(UInt32 plinkdeviceid)
        {
            bool returnValue = true;


	        if((plinkdeviceid < 0) || (plinkdeviceid > 4000000))
	        {
		        returnValue = false;
	        }
	        else if((plinkdeviceid % 1) != 0.0 && (plinkdeviceid != 4000000))
	        {
		        returnValue = false;
	        }
            return (returnValue);
        }

        /// <summary>
        /// Compares this object's path with the given one through CLocationID.Equals, without
        /// needing a whole CLogicalComponent.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return (_LocationID.Equals(other));
        }

        /// <summary>
        /// Hook for resolving paths longer than this object's own. The base returns null because
        /// this class has no children to search.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object returnValue = null;

            return (returnValue);
        }

        /// <summary>
        /// Write counterpart of GetLocalObjectFromChild. The base returns false, so deeper paths
        /// are never written here unless a derived class overrides it.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool returnValue = false;

            return (returnValue);
        }
        #endregion
        #region Property Accessor Fields
        /// <summary>
        /// The setter replaces the instance without validation or PropertyChanged, and keeps the
        /// reference it is given. A null here makes later path matching, Equals and serialization
        /// throw.
        /// </summary>
        public CLocationID LocationID
        {
            get { return (_LocationID); }
            set { _LocationID = value; }
        }
        #endregion
        #region INotifyPropertyChanged interface properties
        /// <summary>
        /// Declared virtual, so a derived class may override the add and remove accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region protected methods
        /// <summary>
        /// Raises PropertyChanged synchronously on the calling thread, and only when there is a
        /// subscriber and _SendNotification is true. The name passed is the property name, or
        /// "LogicalComponent" after a silent bulk load.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }

}
