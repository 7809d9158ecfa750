/*
 * Models one device as a bindable object. Its scalar settings live in a private struct, next to an
 * ID node, two Dante card records and a variable-length array of plink records. Each scalar setter
 * first clamps numeric input into its static Min/Max range, then runs a per-field validator, and
 * only when the value passes does it store the value and raise PropertyChanged, so a rejected
 * value is dropped without an error. GetPayloadData flattens the whole object, nested records
 * included, into one C1Packet payload of type 52 in a fixed field order, and SetPayloadData reads
 * that same order back through the setters. SetPayloadData can mute per-property events and raise
 * one "VTableDevice" change at the end. SetDefaultValues, SetValues, Equals and both payload
 * methods each walk the same field list, so a new field has to be added to all of them, in
 * matching positions for the two payload methods.
 */
using System;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CVTableDevice : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Value-type holder for every scalar property. Setters write straight into its fields, and
        /// the payload, Equals and IsValid code read those fields directly rather than going
        /// through the properties.
        /// </summary>
        private SVTableDevice _VTableDevice;
        /// <summary>
        /// Plink records for this device. The array is never left null by this class: the
        /// constructor, SetDefaultValues and SetPayloadData always assign an array, possibly empty.
        /// </summary>
        private CVTablePlink[] _VTablePlink;
        /// <summary>
        /// Number written to the payload just before the plink records. It has to equal
        /// _VTablePlink.Length, which the VTablePlink setter and SetPayloadData both keep in step
        /// when they replace the array.
        /// </summary>
        private uint _VTablePlinkCount;
        /// <summary>
        /// Created eagerly so that SetDefaultValues, which calls IDNode.SetDefaultValues, and the
        /// payload and Equals code always have an instance to work on.
        /// </summary>
        private CIDNode _IDNode = new CIDNode();
        /// <summary>
        /// Fixed at two slots. GetDanteCardInfo, SetDanteCardInfo, Equals and both payload methods
        /// address exactly indexes 0 and 1.
        /// </summary>
        private CDanteCardInfo[] _DanteCardInfo = new CDanteCardInfo[2];
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it to mute per-property events
        /// during a bulk load, and sets it back afterwards, on the exception path as well.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// CVTableDevice
        /// </summary>
        public CVTableDevice() : base()
        {
            // Seeds the struct directly, with no validation and no events, so that every string
            // field is non-null even before SetDefaultValues runs.
            _VTableDevice.Name = string.Empty;
            _VTableDevice.IPAddress = string.Empty;
            _VTableDevice.SerialNumber = string.Empty;
            _VTableDevice.MacAddress = string.Empty;
            _VTableDevice.Version = string.Empty;
            _VTableDevice.FamilyID = string.Empty;
            // The length is set before the array because IsValidFutureData compares an incoming
            // array against the stored FutureDataLength. Starting at 0 with an empty array keeps
            // the two consistent.
            _VTableDevice.FutureDataLength = 0;
            _VTableDevice.FutureData = new byte[_VTableDevice.FutureDataLength];
            _VTableDevice.VirtualDID = string.Empty;

            // Both Dante slots are filled here. SetDefaultValues only creates a slot when it is
            // null, and otherwise resets the existing instance.
            _DanteCardInfo[0] = new CDanteCardInfo();
            _DanteCardInfo[1] = new CDanteCardInfo();

            // An empty plink array rather than null, so that VTablePlinkEquals and GetPayloadData
            // can read its Length straight away.
            _VTablePlinkCount = 0;
            _VTablePlink = new CVTablePlink[_VTablePlinkCount];

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body. Every setter it calls goes through OnPropertyChanged, but no
            // outside handler can be attached yet during construction, so no events reach anyone.
            this.SetDefaultValues();
        }

        /// <param name="vtabledevice">The vtabledevice.</param>
        /// <summary>
        /// CVTableDevice
        /// </summary>
        public CVTableDevice(CVTableDevice vtabledevice): this()
        {
            // The default constructor runs first, so every field and nested object already exists.
            // SetValues then copies the source field by field, and nested records become new
            // objects built by their copy constructors rather than shared references.
            this.SetValues(vtabledevice);
        }

        /// <summary>
        /// ~CVTableDevice
        /// </summary>
        ~CVTableDevice()
        {
        }
        /// <summary>
        /// Name will hold the name of the object in string form.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string Name
        {
            get
            {
                return (_VTableDevice.Name);
            }
            set
            {
                string val = value;
                // A null name, or one longer than Name_Max (256) characters, is rejected. The
                // stored name stays as it was, no PropertyChanged is raised and the caller gets no
                // error. An accepted value always raises the event, even when it equals the
                // current name.
                if (this.IsValidName(val) == true)
                {
                    _VTableDevice.Name = val;
                    // Raised only after the store, so handlers that read Name see the new value.
                    // OnPropertyChanged still suppresses it while SetPayloadData has notifications
                    // muted.
                    this.OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Max value for Name
        /// </summary>
        /// <returns></returns>
        public static uint Name_Max
        {
            get
            {
                // IsValidName uses this as the maximum string length in characters, not as a
                // numeric bound.
                return (256);
            }
        }
        /// <summary>
        /// Min value for Name
        /// </summary>
        /// <returns></returns>
        public static uint Name_Min
        {
            get
            {
                // Zero, so the lower-length test in IsValidName can never reject a string.
                return (0);
            }
        }
        /// <summary>
        /// Default value for Name
        /// </summary>
        /// <returns></returns>
        public static uint Name_Default
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Increment value for Name
        /// </summary>
        /// <returns></returns>
        public static uint Name_Increment
        {
            get
            {
                // Not consulted for string properties. Only the numeric validators apply an
                // Increment in their grid check.
                return (1);
            }
        }
        /// <summary>
        /// Precision value of Name
        /// </summary>
        /// <returns></returns>
        public static byte Name_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for Name
        /// </summary>
        /// <returns></returns>
        public static bool Name_ReadOnly
        {
            get
            {
                // Metadata only: no setter in this class reads the ReadOnly flags before storing a
                // value.
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for Name
        /// </summary>
        /// <returns></returns>
        public static uint Name_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of Name
        /// </summary>
        /// <returns></returns>
        public static string Name_Description
        {
            get
            {
                return ("Name is the user defined name that will be given to an object.");
            }
        }
        /// <summary>
        /// PropertyID value of Name
        /// </summary>
        /// <returns></returns>
        public static uint Name_PropertyID
        {
            get
            {
                // The payload code in this class does not use PropertyIDs. It identifies each
                // field by its position in the byte stream instead.
                return (0);
            }
        }
        /// <summary>
        /// IPAddress will hold the IP address of the ethernet port as a string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string IPAddress
        {
            get
            {
                return (_VTableDevice.IPAddress);
            }
            set
            {
                string val = value;
                // Only the length is checked: null, or more than IPAddress_Max (20) characters, is
                // rejected. The text itself is not parsed, so any string of 20 characters or fewer
                // is stored.
                if (this.IsValidIPAddress(val) == true)
                {
                    _VTableDevice.IPAddress = val;
                    this.OnPropertyChanged("IPAddress");
                }
            }
        }
        /// <summary>
        /// Max value for IPAddress
        /// </summary>
        /// <returns></returns>
        public static uint IPAddress_Max
        {
            get
            {
                // Applies to string length. A dotted IPv4 address is at most 15 characters, so it
                // fits within this limit.
                return (20);
            }
        }
        /// <summary>
        /// Min value for IPAddress
        /// </summary>
        /// <returns></returns>
        public static uint IPAddress_Min
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Default value for IPAddress
        /// </summary>
        /// <returns></returns>
        public static uint IPAddress_Default
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Increment value for IPAddress
        /// </summary>
        /// <returns></returns>
        public static uint IPAddress_Increment
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Precision value of IPAddress
        /// </summary>
        /// <returns></returns>
        public static byte IPAddress_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for IPAddress
        /// </summary>
        /// <returns></returns>
        public static bool IPAddress_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for IPAddress
        /// </summary>
        /// <returns></returns>
        public static uint IPAddress_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of IPAddress
        /// </summary>
        /// <returns></returns>
        public static string IPAddress_Description
        {
            get
            {
                return ("The format will be 203.0.113.101.");
            }
        }
        /// <summary>
        /// PropertyID value of IPAddress
        /// </summary>
        /// <returns></returns>
        public static uint IPAddress_PropertyID
        {
            get
            {
                return (36);
            }
        }
        /// <summary>
        /// SerialNumber will hold the serial number.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string SerialNumber
        {
            get
            {
                return (_VTableDevice.SerialNumber);
            }
            set
            {
                string val = value;
                // Same length-only rule as IPAddress, with a limit of 20 characters. Out-of-range
                // values are dropped silently.
                if (this.IsValidSerialNumber(val) == true)
                {
                    _VTableDevice.SerialNumber = val;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }
        /// <summary>
        /// Max value for SerialNumber
        /// </summary>
        /// <returns></returns>
        public static uint SerialNumber_Max
        {
            get
            {
                return (20);
            }
        }
        /// <summary>
        /// Min value for SerialNumber
        /// </summary>
        /// <returns></returns>
        public static uint SerialNumber_Min
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Default value for SerialNumber
        /// </summary>
        /// <returns></returns>
        public static uint SerialNumber_Default
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Increment value for SerialNumber
        /// </summary>
        /// <returns></returns>
        public static uint SerialNumber_Increment
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Precision value of SerialNumber
        /// </summary>
        /// <returns></returns>
        public static byte SerialNumber_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for SerialNumber
        /// </summary>
        /// <returns></returns>
        public static bool SerialNumber_ReadOnly
        {
            get
            {
                // The flag is exposed for callers. The setter does not consult it, and
                // SetPayloadData, SetValues and SetDefaultValues all assign SerialNumber through
                // that setter.
                return (true);
            }
        }
        /// <summary>
        /// ArrayCount for SerialNumber
        /// </summary>
        /// <returns></returns>
        public static uint SerialNumber_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of SerialNumber
        /// </summary>
        /// <returns></returns>
        public static string SerialNumber_Description
        {
            get
            {
                return ("SerialNumber returns the serial number of the object.");
            }
        }
        /// <summary>
        /// PropertyID value of SerialNumber
        /// </summary>
        /// <returns></returns>
        public static uint SerialNumber_PropertyID
        {
            get
            {
                return (108);
            }
        }
        /// <summary>
        /// MacAddress will hold the MAC address of the ethernet port as a string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string MacAddress
        {
            get
            {
                return (_VTableDevice.MacAddress);
            }
            set
            {
                string val = value;
                // Length-only check against MacAddress_Max (20). A colon-separated six-byte MAC is
                // 17 characters and fits. The separators and hex digits are not checked.
                if (this.IsValidMacAddress(val) == true)
                {
                    _VTableDevice.MacAddress = val;
                    this.OnPropertyChanged("MacAddress");
                }
            }
        }
        /// <summary>
        /// Max value for MacAddress
        /// </summary>
        /// <returns></returns>
        public static uint MacAddress_Max
        {
            get
            {
                return (20);
            }
        }
        /// <summary>
        /// Min value for MacAddress
        /// </summary>
        /// <returns></returns>
        public static uint MacAddress_Min
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Default value for MacAddress
        /// </summary>
        /// <returns></returns>
        public static uint MacAddress_Default
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Increment value for MacAddress
        /// </summary>
        /// <returns></returns>
        public static uint MacAddress_Increment
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Precision value of MacAddress
        /// </summary>
        /// <returns></returns>
        public static byte MacAddress_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for MacAddress
        /// </summary>
        /// <returns></returns>
        public static bool MacAddress_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for MacAddress
        /// </summary>
        /// <returns></returns>
        public static uint MacAddress_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of MacAddress
        /// </summary>
        /// <returns></returns>
        public static string MacAddress_Description
        {
            get
            {
                return ("MacAddress will hold the Mac address of the ethernet port of the device.");
            }
        }
        /// <summary>
        /// PropertyID value of MacAddress
        /// </summary>
        /// <returns></returns>
        public static uint MacAddress_PropertyID
        {
            get
            {
                return (118);
            }
        }
        /// <summary>
        /// Version will hold a version of the device as a string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string Version
        {
            get
            {
                return (_VTableDevice.Version);
            }
            set
            {
                string val = value;
                // Length-only check against Version_Max (20). The dotted form named in
                // Version_Description is not enforced.
                if (this.IsValidVersion(val) == true)
                {
                    _VTableDevice.Version = val;
                    this.OnPropertyChanged("Version");
                }
            }
        }
        /// <summary>
        /// Max value for Version
        /// </summary>
        /// <returns></returns>
        public static uint Version_Max
        {
            get
            {
                return (20);
            }
        }
        /// <summary>
        /// Min value for Version
        /// </summary>
        /// <returns></returns>
        public static uint Version_Min
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Default value for Version
        /// </summary>
        /// <returns></returns>
        public static uint Version_Default
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Increment value for Version
        /// </summary>
        /// <returns></returns>
        public static uint Version_Increment
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Precision value of Version
        /// </summary>
        /// <returns></returns>
        public static byte Version_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for Version
        /// </summary>
        /// <returns></returns>
        public static bool Version_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for Version
        /// </summary>
        /// <returns></returns>
        public static uint Version_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of Version
        /// </summary>
        /// <returns></returns>
        public static string Version_Description
        {
            get
            {
                return ("Version will hold a version number in the form of 0xAABBCCDD which will be the string version of 'AA.BB.CC.DD'");
            }
        }
        /// <summary>
        /// PropertyID value of Version
        /// </summary>
        /// <returns></returns>
        public static uint Version_PropertyID
        {
            get
            {
                return (166);
            }
        }
        /// <summary>
        /// FamilyID will the ID of a family of devices to be grouped with.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string FamilyID
        {
            get
            {
                return (_VTableDevice.FamilyID);
            }
            set
            {
                string val = value;
                // Same 256-character length limit as Name. A null value is rejected and the old
                // FamilyID is kept.
                if (this.IsValidFamilyID(val) == true)
                {
                    _VTableDevice.FamilyID = val;
                    this.OnPropertyChanged("FamilyID");
                }
            }
        }
        /// <summary>
        /// Max value for FamilyID
        /// </summary>
        /// <returns></returns>
        public static uint FamilyID_Max
        {
            get
            {
                return (256);
            }
        }
        /// <summary>
        /// Min value for FamilyID
        /// </summary>
        /// <returns></returns>
        public static uint FamilyID_Min
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Default value for FamilyID
        /// </summary>
        /// <returns></returns>
        public static uint FamilyID_Default
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Increment value for FamilyID
        /// </summary>
        /// <returns></returns>
        public static uint FamilyID_Increment
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Precision value of FamilyID
        /// </summary>
        /// <returns></returns>
        public static byte FamilyID_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for FamilyID
        /// </summary>
        /// <returns></returns>
        public static bool FamilyID_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for FamilyID
        /// </summary>
        /// <returns></returns>
        public static uint FamilyID_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of FamilyID
        /// </summary>
        /// <returns></returns>
        public static string FamilyID_Description
        {
            get
            {
                return ("The familyID is used to group devices together into a physical/logical assocation.");
            }
        }
        /// <summary>
        /// PropertyID value of FamilyID
        /// </summary>
        /// <returns></returns>
        public static uint FamilyID_PropertyID
        {
            get
            {
                return (202);
            }
        }
        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte[] FutureData
        {
            get
            {
                // Returns the stored array itself, not a copy. SetValues relies on this to fill
                // the array it has just allocated, and callers that change its bytes change this
                // object.
                return (_VTableDevice.FutureData);
            }
            set
            {
                byte[] val = value;
                // Accepted only if its length does not exceed the stored FutureDataLength and
                // FutureData_Max. For example, with FutureDataLength at 0, assigning a 12-byte
                // array is ignored; after FutureDataLength is set to 12, the same array is stored.
                // A null array throws inside IsValidFutureData rather than being rejected.
                if (this.IsValidFutureData(val) == true)
                {
                    _VTableDevice.FutureData = val;
                    this.OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// Max value for FutureData
        /// </summary>
        /// <returns></returns>
        public static uint FutureData_Max
        {
            get
            {
                return (20971520);
            }
        }
        /// <summary>
        /// Min value for FutureData
        /// </summary>
        /// <returns></returns>
        public static uint FutureData_Min
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Default value for FutureData
        /// </summary>
        /// <returns></returns>
        public static uint FutureData_Default
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Increment value for FutureData
        /// </summary>
        /// <returns></returns>
        public static uint FutureData_Increment
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Precision value of FutureData
        /// </summary>
        /// <returns></returns>
        public static byte FutureData_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for FutureData
        /// </summary>
        /// <returns></returns>
        public static bool FutureData_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for FutureData
        /// </summary>
        /// <returns></returns>
        public static uint FutureData_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of FutureData
        /// </summary>
        /// <returns></returns>
        public static string FutureData_Description
        {
            get
            {
                return ("FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss");
            }
        }
        /// <summary>
        /// PropertyID value of FutureData
        /// </summary>
        /// <returns></returns>
        public static uint FutureData_PropertyID
        {
            get
            {
                return (203);
            }
        }
        /// <summary>
        /// FutureDataLength will hold the length of the data that is packed into the unknown data.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public uint FutureDataLength
        {
            get
            {
                return (_VTableDevice.FutureDataLength);
            }
            set
            {
                uint val = value;
                // Clamped before validation, so an out-of-range value is stored as the nearest
                // bound instead of being dropped. For example, 30,000,000 is stored as 20,971,520.
                if (val > FutureDataLength_Max)
                {
                    val = FutureDataLength_Max;
                }
                // FutureDataLength_Min is 0, so for a uint this branch cannot change the value.
                if (val < FutureDataLength_Min)
                {
                    val = FutureDataLength_Min;
                }
                // After clamping, with an Increment of 1, IsValidFutureDataLength accepts every
                // value, so the store and the event always happen. Lowering the length does not
                // trim the stored FutureData array.
                if (this.IsValidFutureDataLength(val) == true)
                {
                    _VTableDevice.FutureDataLength = val;
                    this.OnPropertyChanged("FutureDataLength");
                }
            }
        }
        /// <summary>
        /// Max value for FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static uint FutureDataLength_Max
        {
            get
            {
                // Same upper bound as FutureData_Max. Both limits are counted in bytes.
                return (20971520);
            }
        }
        /// <summary>
        /// Min value for FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static uint FutureDataLength_Min
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Default value for FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static uint FutureDataLength_Default
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Increment value for FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static uint FutureDataLength_Increment
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Precision value of FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static byte FutureDataLength_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static uint FutureDataLength_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static string FutureDataLength_Description
        {
            get
            {
                return ("FutureDataLength is the length of the data that is contained within FutureData.");
            }
        }
        /// <summary>
        /// PropertyID value of FutureDataLength
        /// </summary>
        /// <returns></returns>
        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return (204);
            }
        }
        /// <summary>
        /// USBDevice will state whether or not the device is connected via USB
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool USBDevice
        {
            get
            {
                return (_VTableDevice.USBDevice);
            }
            set
            {
                bool val = value;
                // IsValidUSBDevice accepts both values, so every assignment is stored and raises
                // PropertyChanged, even when the value is unchanged.
                if (this.IsValidUSBDevice(val) == true)
                {
                    _VTableDevice.USBDevice = val;
                    this.OnPropertyChanged("USBDevice");
                }
            }
        }
        /// <summary>
        /// Max value for USBDevice
        /// </summary>
        /// <returns></returns>
        public static bool USBDevice_Max
        {
            get
            {
                // For the bool properties, Max, Min and Increment only mirror true and false. No
                // validator in this class reads them.
                return (true);
            }
        }
        /// <summary>
        /// Min value for USBDevice
        /// </summary>
        /// <returns></returns>
        public static bool USBDevice_Min
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// Default value for USBDevice
        /// </summary>
        /// <returns></returns>
        public static bool USBDevice_Default
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// Increment value for USBDevice
        /// </summary>
        /// <returns></returns>
        public static bool USBDevice_Increment
        {
            get
            {
                return (true);
            }
        }
        /// <summary>
        /// Precision value of USBDevice
        /// </summary>
        /// <returns></returns>
        public static byte USBDevice_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for USBDevice
        /// </summary>
        /// <returns></returns>
        public static bool USBDevice_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for USBDevice
        /// </summary>
        /// <returns></returns>
        public static uint USBDevice_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of USBDevice
        /// </summary>
        /// <returns></returns>
        public static string USBDevice_Description
        {
            get
            {
                return ("USBDevice will state whether or not the device is connected via USB");
            }
        }
        /// <summary>
        /// PropertyID value of USBDevice
        /// </summary>
        /// <returns></returns>
        public static uint USBDevice_PropertyID
        {
            get
            {
                return (230);
            }
        }
        /// <summary>
        /// LocateLED will state whether or not the device LED is on (true) or off (false).
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool LocateLED
        {
            get
            {
                return (_VTableDevice.LocateLED);
            }
            set
            {
                bool val = value;
                // As with USBDevice, both values pass, so every assignment is stored and notified.
                if (this.IsValidLocateLED(val) == true)
                {
                    _VTableDevice.LocateLED = val;
                    this.OnPropertyChanged("LocateLED");
                }
            }
        }
        /// <summary>
        /// Max value for LocateLED
        /// </summary>
        /// <returns></returns>
        public static bool LocateLED_Max
        {
            get
            {
                return (true);
            }
        }
        /// <summary>
        /// Min value for LocateLED
        /// </summary>
        /// <returns></returns>
        public static bool LocateLED_Min
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// Default value for LocateLED
        /// </summary>
        /// <returns></returns>
        public static bool LocateLED_Default
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// Increment value for LocateLED
        /// </summary>
        /// <returns></returns>
        public static bool LocateLED_Increment
        {
            get
            {
                return (true);
            }
        }
        /// <summary>
        /// Precision value of LocateLED
        /// </summary>
        /// <returns></returns>
        public static byte LocateLED_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for LocateLED
        /// </summary>
        /// <returns></returns>
        public static bool LocateLED_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for LocateLED
        /// </summary>
        /// <returns></returns>
        public static uint LocateLED_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of LocateLED
        /// </summary>
        /// <returns></returns>
        public static string LocateLED_Description
        {
            get
            {
                return ("LocateLED will turn on (true) or off (false) the locate LED of a device.");
            }
        }
        /// <summary>
        /// PropertyID value of LocateLED
        /// </summary>
        /// <returns></returns>
        public static uint LocateLED_PropertyID
        {
            get
            {
                return (235);
            }
        }
        /// <summary>
        /// GLinkOrder will state the order of a VTable device in which it appears in a system stack.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte GLinkOrder
        {
            get
            {
                return (_VTableDevice.GLinkOrder);
            }
            set
            {
                byte val = value;
                // Clamped into 1..255. The only byte outside that range is 0, which is stored as
                // 1.
                if (val > GLinkOrder_Max)
                {
                    val = GLinkOrder_Max;
                }
                if (val < GLinkOrder_Min)
                {
                    val = GLinkOrder_Min;
                }
                // After the clamp this check always passes, because the value is in range and
                // Increment is 1.
                if (this.IsValidGLinkOrder(val) == true)
                {
                    _VTableDevice.GLinkOrder = val;
                    this.OnPropertyChanged("GLinkOrder");
                }
            }
        }
        /// <summary>
        /// Max value for GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static byte GLinkOrder_Max
        {
            get
            {
                return ((byte)255);
            }
        }
        /// <summary>
        /// Min value for GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static byte GLinkOrder_Min
        {
            get
            {
                // A Min of 1 means a stored GLinkOrder is never 0, including after SetPayloadData
                // reads a 0 byte from the stream.
                return ((byte)1);
            }
        }
        /// <summary>
        /// Default value for GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static byte GLinkOrder_Default
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Increment value for GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static byte GLinkOrder_Increment
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Precision value of GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static byte GLinkOrder_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static bool GLinkOrder_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static uint GLinkOrder_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static string GLinkOrder_Description
        {
            get
            {
                return ("GLinkOrder is the order of a VTable device in which it appears in a system stack.");
            }
        }
        /// <summary>
        /// PropertyID value of GLinkOrder
        /// </summary>
        /// <returns></returns>
        public static uint GLinkOrder_PropertyID
        {
            get
            {
                return (65716);
            }
        }
        /// <summary>
        /// DeviceType will state the device type of the device.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ushort DeviceType
        {
            get
            {
                return (_VTableDevice.DeviceType);
            }
            set
            {
                ushort val = value;
                // The range 0..65535 covers the whole ushort range, so both clamps and the
                // validator leave every value unchanged.
                if (val > DeviceType_Max)
                {
                    val = DeviceType_Max;
                }
                if (val < DeviceType_Min)
                {
                    val = DeviceType_Min;
                }
                if (this.IsValidDeviceType(val) == true)
                {
                    _VTableDevice.DeviceType = val;
                    this.OnPropertyChanged("DeviceType");
                }
            }
        }
        /// <summary>
        /// Max value for DeviceType
        /// </summary>
        /// <returns></returns>
        public static ushort DeviceType_Max
        {
            get
            {
                return ((ushort)65535);
            }
        }
        /// <summary>
        /// Min value for DeviceType
        /// </summary>
        /// <returns></returns>
        public static ushort DeviceType_Min
        {
            get
            {
                return ((ushort)0);
            }
        }
        /// <summary>
        /// Default value for DeviceType
        /// </summary>
        /// <returns></returns>
        public static ushort DeviceType_Default
        {
            get
            {
                return ((ushort)0);
            }
        }
        /// <summary>
        /// Increment value for DeviceType
        /// </summary>
        /// <returns></returns>
        public static ushort DeviceType_Increment
        {
            get
            {
                return ((ushort)1);
            }
        }
        /// <summary>
        /// Precision value of DeviceType
        /// </summary>
        /// <returns></returns>
        public static byte DeviceType_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for DeviceType
        /// </summary>
        /// <returns></returns>
        public static bool DeviceType_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for DeviceType
        /// </summary>
        /// <returns></returns>
        public static uint DeviceType_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of DeviceType
        /// </summary>
        /// <returns></returns>
        public static string DeviceType_Description
        {
            get
            {
                return ("Enumeration");
            }
        }
        /// <summary>
        /// PropertyID value of DeviceType
        /// </summary>
        /// <returns></returns>
        public static uint DeviceType_PropertyID
        {
            get
            {
                return (65717);
            }
        }
        /// <summary>
        /// NumberBeamFormers will state the number of Microphone Cards connected to this device.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte NumberBeamFormers
        {
            get
            {
                return (_VTableDevice.NumberBeamFormers);
            }
            set
            {
                byte val = value;
                // Counts above 6 are stored as 6 rather than rejected. For example, assigning 9
                // stores 6 and raises PropertyChanged with the clamped value.
                if (val > NumberBeamFormers_Max)
                {
                    val = NumberBeamFormers_Max;
                }
                if (val < NumberBeamFormers_Min)
                {
                    val = NumberBeamFormers_Min;
                }
                // After the clamp to 0..6 with Increment 1, this check always passes.
                if (this.IsValidNumberBeamFormers(val) == true)
                {
                    _VTableDevice.NumberBeamFormers = val;
                    this.OnPropertyChanged("NumberBeamFormers");
                }
            }
        }
        /// <summary>
        /// Max value for NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static byte NumberBeamFormers_Max
        {
            get
            {
                return ((byte)6);
            }
        }
        /// <summary>
        /// Min value for NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static byte NumberBeamFormers_Min
        {
            get
            {
                return ((byte)0);
            }
        }
        /// <summary>
        /// Default value for NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static byte NumberBeamFormers_Default
        {
            get
            {
                return ((byte)0);
            }
        }
        /// <summary>
        /// Increment value for NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static byte NumberBeamFormers_Increment
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Precision value of NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static byte NumberBeamFormers_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static bool NumberBeamFormers_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static uint NumberBeamFormers_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static string NumberBeamFormers_Description
        {
            get
            {
                return ("NumberBeamFormers is the number of BeamForming Microphones connected to this device.");
            }
        }
        /// <summary>
        /// PropertyID value of NumberBeamFormers
        /// </summary>
        /// <returns></returns>
        public static uint NumberBeamFormers_PropertyID
        {
            get
            {
                return (65718);
            }
        }
        /// <summary>
        /// NumberCobraNets will state the number of CobraNet breakout boxes connected to this device.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte NumberCobraNets
        {
            get
            {
                return (_VTableDevice.NumberCobraNets);
            }
            set
            {
                byte val = value;
                // Same 0..6 clamp as NumberBeamFormers, so a value of 200 is stored as 6.
                if (val > NumberCobraNets_Max)
                {
                    val = NumberCobraNets_Max;
                }
                if (val < NumberCobraNets_Min)
                {
                    val = NumberCobraNets_Min;
                }
                if (this.IsValidNumberCobraNets(val) == true)
                {
                    _VTableDevice.NumberCobraNets = val;
                    this.OnPropertyChanged("NumberCobraNets");
                }
            }
        }
        /// <summary>
        /// Max value for NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static byte NumberCobraNets_Max
        {
            get
            {
                return ((byte)6);
            }
        }
        /// <summary>
        /// Min value for NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static byte NumberCobraNets_Min
        {
            get
            {
                return ((byte)0);
            }
        }
        /// <summary>
        /// Default value for NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static byte NumberCobraNets_Default
        {
            get
            {
                return ((byte)0);
            }
        }
        /// <summary>
        /// Increment value for NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static byte NumberCobraNets_Increment
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Precision value of NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static byte NumberCobraNets_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static bool NumberCobraNets_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static uint NumberCobraNets_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static string NumberCobraNets_Description
        {
            get
            {
                return ("NumberCobraNets is the number of CobraNet breakout boxes connected to this device.");
            }
        }
        /// <summary>
        /// PropertyID value of NumberCobraNets
        /// </summary>
        /// <returns></returns>
        public static uint NumberCobraNets_PropertyID
        {
            get
            {
                return (65719);
            }
        }
        /// <summary>
        /// NumberAVBs will state the number of AVB breakout boxes connected to this device.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte NumberAVBs
        {
            get
            {
                return (_VTableDevice.NumberAVBs);
            }
            set
            {
                byte val = value;
                // Same 0..6 clamp, which also applies when SetPayloadData reads this byte.
                if (val > NumberAVBs_Max)
                {
                    val = NumberAVBs_Max;
                }
                if (val < NumberAVBs_Min)
                {
                    val = NumberAVBs_Min;
                }
                if (this.IsValidNumberAVBs(val) == true)
                {
                    _VTableDevice.NumberAVBs = val;
                    this.OnPropertyChanged("NumberAVBs");
                }
            }
        }
        /// <summary>
        /// Max value for NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static byte NumberAVBs_Max
        {
            get
            {
                return ((byte)6);
            }
        }
        /// <summary>
        /// Min value for NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static byte NumberAVBs_Min
        {
            get
            {
                return ((byte)0);
            }
        }
        /// <summary>
        /// Default value for NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static byte NumberAVBs_Default
        {
            get
            {
                return ((byte)0);
            }
        }
        /// <summary>
        /// Increment value for NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static byte NumberAVBs_Increment
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Precision value of NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static byte NumberAVBs_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static bool NumberAVBs_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static uint NumberAVBs_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static string NumberAVBs_Description
        {
            get
            {
                return ("NumberAVBs is the number of AVB breakout boxes connected to this device.");
            }
        }
        /// <summary>
        /// PropertyID value of NumberAVBs
        /// </summary>
        /// <returns></returns>
        public static uint NumberAVBs_PropertyID
        {
            get
            {
                return (65720);
            }
        }
        /// <summary>
        /// VirtualDID is the ID that is set so the discovery can show this value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string VirtualDID
        {
            get
            {
                return (_VTableDevice.VirtualDID);
            }
            set
            {
                string val = value;
                // Limited to VirtualDID_Max, 11 characters. A longer string, including one decoded
                // from a payload, leaves the old value in place.
                if (this.IsValidVirtualDID(val) == true)
                {
                    _VTableDevice.VirtualDID = val;
                    this.OnPropertyChanged("VirtualDID");
                }
            }
        }
        /// <summary>
        /// Max value for VirtualDID
        /// </summary>
        /// <returns></returns>
        public static uint VirtualDID_Max
        {
            get
            {
                return (11);
            }
        }
        /// <summary>
        /// Min value for VirtualDID
        /// </summary>
        /// <returns></returns>
        public static uint VirtualDID_Min
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Default value for VirtualDID
        /// </summary>
        /// <returns></returns>
        public static uint VirtualDID_Default
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Increment value for VirtualDID
        /// </summary>
        /// <returns></returns>
        public static uint VirtualDID_Increment
        {
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Precision value of VirtualDID
        /// </summary>
        /// <returns></returns>
        public static byte VirtualDID_Precision
        {
            get
            {
                return ((byte)1);
            }
        }
        /// <summary>
        /// Read only value for VirtualDID
        /// </summary>
        /// <returns></returns>
        public static bool VirtualDID_ReadOnly
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// ArrayCount for VirtualDID
        /// </summary>
        /// <returns></returns>
        public static uint VirtualDID_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Description value of VirtualDID
        /// </summary>
        /// <returns></returns>
        public static string VirtualDID_Description
        {
            get
            {
                return ("VirtualDID is the ID that is set so the discovery can show this value.");
            }
        }
        /// <summary>
        /// PropertyID value of VirtualDID
        /// </summary>
        /// <returns></returns>
        public static uint VirtualDID_PropertyID
        {
            get
            {
                return (65889);
            }
        }
        /// <summary>
        /// IDNode holds the ID node of the device.
        /// </summary>
        /// <returns></returns>
        public CIDNode IDNode
        {
            get
            {
                return (this._IDNode);
            }
            set
            {
                // Stores the caller's instance as is, with no copy, validation or notification;
                // SetValues passes a fresh copy instead. Callers must not pass null, because
                // Equals, SetDefaultValues and both payload methods dereference this field.
                this._IDNode = value;
            }
        }
        /// <summary>
        /// DanteCardInfo will hold all DanteCardInfo of the device.
        /// </summary>
        /// <returns></returns>
        public CDanteCardInfo[] DanteCardInfo
        {
            get
            {
                // Returns the live internal array, so writing an element through it, as SetValues
                // does, replaces that slot directly.
                return (this._DanteCardInfo);
            }
            set
            {
                // Always builds a new two-slot array and copies element references from value into
                // it, so the elements are shared with the caller. A value longer than two makes
                // Array.CopyTo throw. A shorter one leaves the remaining slots null; for example,
                // a one-element array leaves slot 1 null.
                this._DanteCardInfo = new CDanteCardInfo[_DanteCardInfo.Length];
                value.CopyTo(_DanteCardInfo, 0);
            }
        }
        /// <summary>
        /// GetDanteCardInfo returns the value at the given array index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns name="result"></returns>
        public CDanteCardInfo GetDanteCardInfo(uint index)
        {
            CDanteCardInfo result = null;
            // index is unsigned, so the lower-bound test is always true and only the upper bound
            // matters. Any index of 2 or more returns null rather than throwing.
            if (index >= 0 && index < 2)
            {
                result = this._DanteCardInfo[index];
            }
            return (result);
        }
        /// <summary>
        /// SetDanteCardInfo sets the value of the array at the given index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="dantecardinfo"></param>
        /// <returns name="result"></returns>
        public bool SetDanteCardInfo(uint index, CDanteCardInfo dantecardinfo)
        {
            bool result = false;
            if (index >= 0 && index < 2)
            {
                // Stores the reference with no copy and no PropertyChanged event. A null here
                // leaves a null slot, which Equals and the payload code later dereference.
                this._DanteCardInfo[index] = dantecardinfo;
                result = true;
            }
            return (result);
        }
        /// <summary>
        /// VTablePlink will hold all VTablePlink of the device.
        /// </summary>
        /// <returns></returns>
        public CVTablePlink[] VTablePlink
        {
            get
            {
                // Returns the live array; changing its elements changes this device's plink
                // records.
                return (this._VTablePlink);
            }
            set
            {
                // Adopts the caller's array by reference and resyncs _VTablePlinkCount from its
                // length, so the count GetPayloadData writes matches the records that follow it.
                // No notification is raised, and a null value throws when Length is read.
                this._VTablePlink = value;
                this._VTablePlinkCount = (uint)value.Length;
            }
        }
        /// <summary>
        /// SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Resets through the public setters, so each reset raises PropertyChanged when
            // handlers are attached and notifications are on.
            this.Name = "";
            this.IPAddress = "";
            this.SerialNumber = "";
            this.MacAddress = "";
            this.Version = "";
            this.FamilyID = "";
            // FutureData is assigned before FutureDataLength. An empty array passes
            // IsValidFutureData whatever length is stored, and the length is then lowered to 0
            // without anything being rejected.
            this.FutureData = new byte[0];
            this.FutureDataLength = 0;
            this.USBDevice = false;
            this.LocateLED = false;
            // Resets to 1, which is GLinkOrder_Min; a 0 would be clamped to 1 anyway.
            this.GLinkOrder = 1;
            this.DeviceType = 0;
            this.NumberBeamFormers = 0;
            this.NumberCobraNets = 0;
            this.NumberAVBs = 0;
            this.VirtualDID = "";

            // Nested objects are reset in place rather than replaced, so references to them held
            // elsewhere stay attached to this device.
            this.IDNode.SetDefaultValues();

            // Recreates a slot that SetDanteCardInfo or the DanteCardInfo setter may have left
            // null, before resetting it.
            if (_DanteCardInfo[0] == null)
            {
                _DanteCardInfo[0] = new CDanteCardInfo();
            }
            this._DanteCardInfo[0].SetDefaultValues();
            // After the reset, each slot's ID is pinned to its array index: 0 here and 1 below.
            this.DanteCardInfo[0].ID = 0;

            if (_DanteCardInfo[1] == null)
            {
                _DanteCardInfo[1] = new CDanteCardInfo();
            }
            this._DanteCardInfo[1].SetDefaultValues();
            this.DanteCardInfo[1].ID = 1;

            // With the count at 0 the new array is empty, so the loop body does not run. The
            // index-as-ID numbering would only take effect for a non-zero count.
            this._VTablePlinkCount = 0;
            this.VTablePlink = new CVTablePlink[_VTablePlinkCount];
            for (int i = 0; i < _VTablePlink.Length; i++)
            {
                this.VTablePlink[i] = new CVTablePlink();
                this.VTablePlink[i].ID = (UInt32)i;
            }
        }
        /// <summary>
        /// Copies every field from vtabledevice through the setters, so each value is validated and
        /// clamped again and raises PropertyChanged. A source value this object would reject is
        /// skipped and the current value kept. A null source throws on its first property read.
        /// </summary>
        public void SetValues(CVTableDevice vtabledevice)
        {
            this.Name = vtabledevice.Name;
            this.IPAddress = vtabledevice.IPAddress;
            this.SerialNumber = vtabledevice.SerialNumber;
            this.MacAddress = vtabledevice.MacAddress;
            this.Version = vtabledevice.Version;
            this.FamilyID = vtabledevice.FamilyID;
            // FutureData is written straight into the struct, bypassing IsValidFutureData, because
            // FutureDataLength has not been copied yet and the setter would reject a non-empty
            // array. The next line fills that new array through the FutureData getter, which
            // returns this same array.
            this._VTableDevice.FutureData = new byte[vtabledevice.FutureData.Length];
            vtabledevice.FutureData.CopyTo(this.FutureData, 0);
            // Copied after the bytes, so the stored length becomes the source's value even if it
            // differs from the array length.
            this.FutureDataLength = vtabledevice.FutureDataLength;
            this.USBDevice = vtabledevice.USBDevice;
            this.LocateLED = vtabledevice.LocateLED;
            this.GLinkOrder = vtabledevice.GLinkOrder;
            this.DeviceType = vtabledevice.DeviceType;
            this.NumberBeamFormers = vtabledevice.NumberBeamFormers;
            this.NumberCobraNets = vtabledevice.NumberCobraNets;
            this.NumberAVBs = vtabledevice.NumberAVBs;
            this.VirtualDID = vtabledevice.VirtualDID;
            // Nested objects are rebuilt with their copy constructors, so this device does not
            // share them with the source.
            this.IDNode = new CIDNode(vtabledevice.IDNode);
            this.DanteCardInfo[0] = new CDanteCardInfo(vtabledevice.DanteCardInfo[0]);
            this.DanteCardInfo[1] = new CDanteCardInfo(vtabledevice.DanteCardInfo[1]);
            // The VTablePlink setter also sets _VTablePlinkCount to the source's length, before
            // the loop fills the new slots with copies.
            this.VTablePlink = new CVTablePlink[vtabledevice.VTablePlink.Length];
            for (int i = 0; i < this.VTablePlink.Length; i++)
            {
                this.VTablePlink[i] = new CVTablePlink(vtabledevice.VTablePlink[i]);
            }
        }
        /// <summary>
        /// Value equality over every struct field and every nested object. FutureData is compared
        /// only through FutureDataLength, not byte by byte. Anything that is not a CVTableDevice,
        /// including null, fails the is test before any cast is made.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                other is RenneMex.CVTableDevice && 
                this._VTableDevice.Name == ((RenneMex.CVTableDevice)other)._VTableDevice.Name && 
                this._VTableDevice.IPAddress == ((RenneMex.CVTableDevice)other)._VTableDevice.IPAddress && 
                this._VTableDevice.SerialNumber == ((RenneMex.CVTableDevice)other)._VTableDevice.SerialNumber && 
                this._VTableDevice.MacAddress == ((RenneMex.CVTableDevice)other)._VTableDevice.MacAddress && 
                this._VTableDevice.Version == ((RenneMex.CVTableDevice)other)._VTableDevice.Version && 
                this._VTableDevice.FamilyID == ((RenneMex.CVTableDevice)other)._VTableDevice.FamilyID && 
                this._VTableDevice.FutureDataLength == ((RenneMex.CVTableDevice)other)._VTableDevice.FutureDataLength && 
                this._VTableDevice.USBDevice == ((RenneMex.CVTableDevice)other)._VTableDevice.USBDevice && 
                this._VTableDevice.LocateLED == ((RenneMex.CVTableDevice)other)._VTableDevice.LocateLED && 
                this._VTableDevice.GLinkOrder == ((RenneMex.CVTableDevice)other)._VTableDevice.GLinkOrder && 
                this._VTableDevice.DeviceType == ((RenneMex.CVTableDevice)other)._VTableDevice.DeviceType && 
                this._VTableDevice.NumberBeamFormers == ((RenneMex.CVTableDevice)other)._VTableDevice.NumberBeamFormers && 
                this._VTableDevice.NumberCobraNets == ((RenneMex.CVTableDevice)other)._VTableDevice.NumberCobraNets && 
                this._VTableDevice.NumberAVBs == ((RenneMex.CVTableDevice)other)._VTableDevice.NumberAVBs && 
                this._VTableDevice.VirtualDID == ((RenneMex.CVTableDevice)other)._VTableDevice.VirtualDID && 
                this._IDNode.Equals(((RenneMex.CVTableDevice)other)._IDNode) && 
                this._DanteCardInfo[0].Equals(((RenneMex.CVTableDevice)other)._DanteCardInfo[0]) && 
                this._DanteCardInfo[1].Equals(((RenneMex.CVTableDevice)other)._DanteCardInfo[1]) && 
                this.VTablePlinkEquals(((RenneMex.CVTableDevice)other)._VTablePlink));
        }
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Name is never null here: the constructor seeds an empty string and the setter
            // rejects null. Only an empty name falls back to the base type's text.
            string returnString = Name;
            if (returnString == string.Empty)
            {
                returnString = base.ToString();
            }
            return (returnString);
        }
        /// <summary>
        /// IsValid
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            // Runs the same validators the setters use against the stored struct values and joins
            // them with ||. Evaluation stops at the first field that passes, and that result is
            // returned without the later checks.
            return (
                this.IsValidName(_VTableDevice.Name) || 
                this.IsValidIPAddress(_VTableDevice.IPAddress) || 
                this.IsValidSerialNumber(_VTableDevice.SerialNumber) || 
                this.IsValidMacAddress(_VTableDevice.MacAddress) || 
                this.IsValidVersion(_VTableDevice.Version) || 
                this.IsValidFamilyID(_VTableDevice.FamilyID) || 
                this.IsValidFutureData(_VTableDevice.FutureData) || 
                this.IsValidFutureDataLength(_VTableDevice.FutureDataLength) || 
                this.IsValidUSBDevice(_VTableDevice.USBDevice) || 
                this.IsValidLocateLED(_VTableDevice.LocateLED) || 
                this.IsValidGLinkOrder(_VTableDevice.GLinkOrder) || 
                this.IsValidDeviceType(_VTableDevice.DeviceType) || 
                this.IsValidNumberBeamFormers(_VTableDevice.NumberBeamFormers) || 
                this.IsValidNumberCobraNets(_VTableDevice.NumberCobraNets) || 
                this.IsValidNumberAVBs(_VTableDevice.NumberAVBs) || 
                this.IsValidVirtualDID(_VTableDevice.VirtualDID));
        }
        /// <param name="payload"></param>
        /// <summary>
        /// GetPayloadData
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // Starts the outer payload with type 52, the type SetPayloadData requires. The body is
            // built below and its header length is computed last.
            C1Packet.InitPayload(out payload, 52, 7);
            try
            {
                // Each string becomes its own sub-payload, so that the reader's cursor-driven
                // ByteArrayToPayload calls can step from one string to the next.
                C1Packet.SPayload sname = C1Packet.CreateStringPayload(_VTableDevice.Name);
                C1Packet.SPayload sipaddress = C1Packet.CreateStringPayload(_VTableDevice.IPAddress);
                C1Packet.SPayload sserialnumber = C1Packet.CreateStringPayload(_VTableDevice.SerialNumber);
                C1Packet.SPayload smacaddress = C1Packet.CreateStringPayload(_VTableDevice.MacAddress);
                C1Packet.SPayload sversion = C1Packet.CreateStringPayload(_VTableDevice.Version);
                C1Packet.SPayload sfamilyid = C1Packet.CreateStringPayload(_VTableDevice.FamilyID);
                C1Packet.SPayload sfuturedata;
                // FutureData is wrapped in its own sub-payload holding the raw bytes.
                // CalculatePayloadLength fills in that header's length so it can be summed into
                // the total below.
                C1Packet.InitPayload(out sfuturedata, 9, 1);
                sfuturedata.Payload = _VTableDevice.FutureData;
                C1Packet.CalculatePayloadLength(ref sfuturedata);
                C1Packet.SPayload svirtualdid = C1Packet.CreateStringPayload(_VTableDevice.VirtualDID);
                C1Packet.SPayload sidnode;
                // Nested objects serialize themselves into sub-payloads, which are copied into the
                // body in the same order SetPayloadData reads them.
                this._IDNode.GetPayloadData(out sidnode);
                // Sized from _DanteCardInfo.Length, which is two, to match the two fixed calls
                // that follow.
                C1Packet.SPayload[] sdantecardinfo = new C1Packet.SPayload[(_DanteCardInfo.Length)];
                this._DanteCardInfo[0].GetPayloadData(out sdantecardinfo[0]);
                this._DanteCardInfo[1].GetPayloadData(out sdantecardinfo[1]);
                UInt32 lengthvtableplinkpayload = 0;
                // Every plink is serialized before anything is copied, so that the sum of their
                // lengths can be included in the buffer size.
                C1Packet.SPayload[] svtableplink = new C1Packet.SPayload[_VTablePlink.Length];
                for (int i = 0; i < _VTablePlink.Length; i++)
                {
                    this._VTablePlink[i].GetPayloadData(out svtableplink[i]);
                    lengthvtableplinkpayload += svtableplink[i].Header.PayloadLength;
                }
                UInt32 SPayloadLength = 0;
                // Total = every sub-payload's length plus the fixed-width fields: 4
                // (FutureDataLength) + 1 + 1 (two bools) + 1 (GLinkOrder) + 2 (DeviceType) + 1 + 1
                // + 1 (three counts) + 4 (plink count) = 16 bytes. sizeof(bool) is 1 in C#, which
                // matches the single byte BitConverter.GetBytes(bool) produces.
                UInt32 TotalSPayloadLength = 
                    sname.Header.PayloadLength + 
                    sipaddress.Header.PayloadLength + 
                    sserialnumber.Header.PayloadLength + 
                    smacaddress.Header.PayloadLength + 
                    sversion.Header.PayloadLength + 
                    sfamilyid.Header.PayloadLength + 
                    sfuturedata.Header.PayloadLength + 
                    sizeof(UInt32) + 
                    sizeof(bool) + 
                    sizeof(bool) + 
                    sizeof(byte) + 
                    sizeof(UInt16) + 
                    sizeof(byte) + 
                    sizeof(byte) + 
                    sizeof(byte) + 
                    svirtualdid.Header.PayloadLength + 
                    sidnode.Header.PayloadLength + 
                    sdantecardinfo[0].Header.PayloadLength + 
                    sdantecardinfo[1].Header.PayloadLength + 
                    sizeof(UInt32) + 
                    lengthvtableplinkpayload;
                // One exact-size buffer. If a part's serialized bytes ran past the space counted
                // for it, CopyTo would throw, and the catch below turns that into a false return.
                payload.Payload = new byte[TotalSPayloadLength];
                // Offsets advance by each part's Header.PayloadLength, so the order of these
                // writes is the wire order that SetPayloadData must read in.
                C1Packet.PayloadToByteArray(sname).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sname.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sipaddress).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sipaddress.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sserialnumber).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sserialnumber.Header.PayloadLength;
                C1Packet.PayloadToByteArray(smacaddress).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += smacaddress.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sversion).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sversion.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sfamilyid).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sfamilyid.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sfuturedata).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sfuturedata.Header.PayloadLength;
                // Multi-byte fields use BitConverter, which follows the machine's byte order.
                // SetPayloadData decodes them with BitConverter as well.
                BitConverter.GetBytes(_VTableDevice.FutureDataLength).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sizeof(UInt32);
                BitConverter.GetBytes(_VTableDevice.USBDevice).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sizeof(bool);
                BitConverter.GetBytes(_VTableDevice.LocateLED).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sizeof(bool);
                // Single-byte fields are written into the buffer directly, with no BitConverter
                // call.
                payload.Payload[SPayloadLength] = _VTableDevice.GLinkOrder;
                SPayloadLength += sizeof(byte);
                BitConverter.GetBytes(_VTableDevice.DeviceType).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sizeof(UInt16);
                payload.Payload[SPayloadLength] = _VTableDevice.NumberBeamFormers;
                SPayloadLength += sizeof(byte);
                payload.Payload[SPayloadLength] = _VTableDevice.NumberCobraNets;
                SPayloadLength += sizeof(byte);
                payload.Payload[SPayloadLength] = _VTableDevice.NumberAVBs;
                SPayloadLength += sizeof(byte);
                C1Packet.PayloadToByteArray(svirtualdid).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += svirtualdid.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sidnode).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sidnode.Header.PayloadLength;
                C1Packet.PayloadToByteArray(sdantecardinfo[0]).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sdantecardinfo[0].Header.PayloadLength;
                C1Packet.PayloadToByteArray(sdantecardinfo[1]).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sdantecardinfo[1].Header.PayloadLength;
                // The count comes from _VTablePlinkCount, while the loop below writes
                // svtableplink.Length records. The two agree as long as the array is replaced only
                // through the VTablePlink setter or SetPayloadData.
                BitConverter.GetBytes(_VTablePlinkCount).CopyTo(payload.Payload, SPayloadLength);
                SPayloadLength += sizeof(UInt32);
                for (int i = 0; i < svtableplink.Length; i++)
                {
                    C1Packet.PayloadToByteArray(svtableplink[i]).CopyTo(payload.Payload, SPayloadLength);
                    SPayloadLength += svtableplink[i].Header.PayloadLength;
                }
                // Called once the body is complete, so the outer header's length reflects the
                // final buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during serialization is reported only as false. payload keeps its
                // initialized header and whatever body had been assigned up to that point.
                returnValue = false;
            }
            return (returnValue);
        }
        /// <param name="payload"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        /// <summary>
        /// SetPayloadData
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // Only type 52, the type GetPayloadData writes, is parsed. Any other type returns
            // false without touching the object.
            if (payload.Header.PayloadType == 52)
            {
                try
                {
                    // Muting is only turned on here. When sendNotifications is true the flag is
                    // left alone, and every setter below raises its own event.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    // SPayloadLength is the read cursor. Each ByteArrayToPayload call advances it
                    // past the sub-payload it returns, so the reads must follow GetPayloadData's
                    // write order exactly.
                    UInt32 SPayloadLength = 0;
                    C1Packet.SPayload sname = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    // With isCopy set, the name sub-payload is still read so the cursor stays
                    // aligned, but this object keeps its own Name.
                    if (isCopy == false)
                    {
                        this.Name = System.Text.Encoding.UTF8.GetString(sname.Payload);
                    }
                    C1Packet.SPayload sipaddress = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    // Strings are decoded as UTF-8 and stored through the setters. One that fails
                    // its character-length check, such as a 25-character IP address, is dropped
                    // silently and parsing goes on.
                    this.IPAddress = System.Text.Encoding.UTF8.GetString(sipaddress.Payload);
                    C1Packet.SPayload sserialnumber = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    this.SerialNumber = System.Text.Encoding.UTF8.GetString(sserialnumber.Payload);
                    C1Packet.SPayload smacaddress = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    this.MacAddress = System.Text.Encoding.UTF8.GetString(smacaddress.Payload);
                    C1Packet.SPayload sversion = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    this.Version = System.Text.Encoding.UTF8.GetString(sversion.Payload);
                    C1Packet.SPayload sfamilyid = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    this.FamilyID = System.Text.Encoding.UTF8.GetString(sfamilyid.Payload);
                    C1Packet.SPayload sfuturedata = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    // FutureDataLength is first raised to the blob's size so that the FutureData
                    // setter accepts it, then overwritten with the length stored in the stream.
                    // For example, a 12-byte blob sets the length to 12, the array passes
                    // validation, and the stored value then replaces 12.
                    this.FutureDataLength = (uint)sfuturedata.Payload.Length;
                    this.FutureData = sfuturedata.Payload;
                    this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)SPayloadLength);
                    // Fixed-width fields follow at the cursor without sub-payload headers, so the
                    // cursor is advanced by hand by each field's size.
                    SPayloadLength += sizeof(UInt32);
                    this.USBDevice = BitConverter.ToBoolean(payload.Payload, (int)SPayloadLength);
                    SPayloadLength += sizeof(bool);
                    this.LocateLED = BitConverter.ToBoolean(payload.Payload, (int)SPayloadLength);
                    SPayloadLength += sizeof(bool);
                    // Byte fields go through the clamping setters. A stored GLinkOrder of 0
                    // becomes 1, and a count of 9 becomes 6 for each of the three Number fields.
                    this.GLinkOrder = payload.Payload[SPayloadLength];
                    SPayloadLength += sizeof(byte);
                    this.DeviceType = BitConverter.ToUInt16(payload.Payload, (int)SPayloadLength);
                    SPayloadLength += sizeof(UInt16);
                    this.NumberBeamFormers = payload.Payload[SPayloadLength];
                    SPayloadLength += sizeof(byte);
                    this.NumberCobraNets = payload.Payload[SPayloadLength];
                    SPayloadLength += sizeof(byte);
                    this.NumberAVBs = payload.Payload[SPayloadLength];
                    SPayloadLength += sizeof(byte);
                    C1Packet.SPayload svirtualdid = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    this.VirtualDID = System.Text.Encoding.UTF8.GetString(svirtualdid.Payload);
                    C1Packet.SPayload sidnode = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    // The IDNode and both Dante records are updated in place rather than replaced,
                    // with isCopy and sendNotifications passed on.
                    this.IDNode.SetPayloadData(sidnode, isCopy, sendNotifications);
                    C1Packet.SPayload sdantecardinfo0 = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    this.DanteCardInfo[0].SetPayloadData(sdantecardinfo0, isCopy, sendNotifications);
                    C1Packet.SPayload sdantecardinfo1 = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                    this.DanteCardInfo[1].SetPayloadData(sdantecardinfo1, isCopy, sendNotifications);
                    // The count read from the stream may not exceed the bytes left after it. For
                    // example, in a 100-byte body with the cursor at 96, a count of 5 is over the
                    // 4 remaining bytes, so returnValue becomes false and the plink array becomes
                    // empty.
                    UInt32 vtableplinkcount = BitConverter.ToUInt32(payload.Payload, (int)SPayloadLength);
                    SPayloadLength += sizeof(UInt32);
                    if (vtableplinkcount > (UInt32)payload.Payload.Length - SPayloadLength)
                    {
                        returnValue = false;
                        vtableplinkcount = 0;
                    }
                    this._VTablePlinkCount = vtableplinkcount;
                    // The previous plink objects are dropped and fresh ones are filled from the
                    // payload. If one fails, the later ones are still read.
                    this._VTablePlink = new CVTablePlink[_VTablePlinkCount];
                    for (int i = 0; i < _VTablePlinkCount; i++)
                    {
                        // Each record reads its own sub-payload from the shared cursor. A record
                        // whose SetPayloadData fails still stays in the array, holding whatever
                        // that call left in it.
                        C1Packet.SPayload svtableplink = C1Packet.ByteArrayToPayload(payload.Payload, ref SPayloadLength);
                        this._VTablePlink[i] = new CVTablePlink();
                        if (this._VTablePlink[i].SetPayloadData(svtableplink, isCopy, sendNotifications) == false)
                        {
                            returnValue = false;
                        }
                    }
                    // When the caller muted notifications, they are turned back on and replaced by
                    // a single "VTableDevice" event, sent even if some parts failed to load.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("VTableDevice");
                    }
                }
                catch
                {
                    // Turns notifications back on even if the caller never muted them, so a
                    // failure part-way never leaves the object silent. Fields assigned before the
                    // exception keep their new values, and no aggregate event is raised.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidName
        /// </summary>
        /// <returns></returns>
        protected bool IsValidName(string name)
        {
            bool returnValue = true;
            // string.Length counts UTF-16 characters, not encoded bytes, so a 256-character name
            // passes even when its UTF-8 form is longer. A null name always fails.
            if (name == null || name.Length < Name_Min || name.Length > Name_Max)
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidIPAddress
        /// </summary>
        /// <returns></returns>
        protected bool IsValidIPAddress(string ipaddress)
        {
            bool returnValue = true;
            // A pure length check against 0..20, with no address parsing; null fails.
            if (ipaddress == null || ipaddress.Length < IPAddress_Min || ipaddress.Length > IPAddress_Max)
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidSerialNumber
        /// </summary>
        /// <returns></returns>
        protected bool IsValidSerialNumber(string serialnumber)
        {
            bool returnValue = true;
            // Length-only check against 0..20 characters; null fails.
            if (serialnumber == null || serialnumber.Length < SerialNumber_Min || serialnumber.Length > SerialNumber_Max)
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidMacAddress
        /// </summary>
        /// <returns></returns>
        protected bool IsValidMacAddress(string macaddress)
        {
            bool returnValue = true;
            // Length-only check against 0..20 characters; the MAC format is not inspected.
            if (macaddress == null || macaddress.Length < MacAddress_Min || macaddress.Length > MacAddress_Max)
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidVersion
        /// </summary>
        /// <returns></returns>
        protected bool IsValidVersion(string version)
        {
            bool returnValue = true;
            // Length-only check against 0..20 characters; null fails.
            if (version == null || version.Length < Version_Min || version.Length > Version_Max)
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidFamilyID
        /// </summary>
        /// <returns></returns>
        protected bool IsValidFamilyID(string familyid)
        {
            bool returnValue = true;
            // Length-only check against 0..256 characters; null fails.
            if (familyid == null || familyid.Length < FamilyID_Min || familyid.Length > FamilyID_Max)
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidFutureData
        /// </summary>
        /// <returns></returns>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool returnValue = true;
            // The result depends on state: the limit is the currently stored FutureDataLength, so
            // the same array can pass or fail as that field changes. A null array throws here
            // rather than returning false.
            if (futuredata.Length > _VTableDevice.FutureDataLength || futuredata.Length > FutureData_Max)
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidFutureDataLength
        /// </summary>
        /// <returns></returns>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool returnValue = true;
            // The grid test accepts Min, Min + Increment and so on, plus Max itself even if it is
            // off the grid. With Min 0 and Increment 1, every in-range value passes. Min is 0, so
            // the uint subtraction cannot wrap.
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                returnValue = false;
            }
            else if (((futuredatalength - FutureDataLength_Min) % FutureDataLength_Increment != 0) && (futuredatalength != FutureDataLength_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidUSBDevice
        /// </summary>
        /// <returns></returns>
        protected bool IsValidUSBDevice(bool usbdevice)
        {
            // Both bool values are valid, so this always returns true.
            bool returnValue = true;
            return (returnValue);
        }
        /// <summary>
        /// IsValidLocateLED
        /// </summary>
        /// <returns></returns>
        protected bool IsValidLocateLED(bool locateled)
        {
            // Both bool values are valid, so this always returns true.
            bool returnValue = true;
            return (returnValue);
        }
        /// <summary>
        /// IsValidGLinkOrder
        /// </summary>
        /// <returns></returns>
        protected bool IsValidGLinkOrder(byte glinkorder)
        {
            bool returnValue = true;
            // Worked case with Min 1 and Increment 1: 5 gives (5 - 1) % 1 = 0 and passes, while 0
            // fails the range test. The byte operands are promoted to int before subtracting, so
            // the result cannot wrap.
            if (glinkorder < GLinkOrder_Min || glinkorder > GLinkOrder_Max)
            {
                returnValue = false;
            }
            else if (((glinkorder - GLinkOrder_Min) % GLinkOrder_Increment != 0) && (glinkorder != GLinkOrder_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidDeviceType
        /// </summary>
        /// <returns></returns>
        protected bool IsValidDeviceType(ushort devicetype)
        {
            bool returnValue = true;
            // Every ushort lies within 0..65535 and Increment is 1, so this returns true for any
            // input.
            if (devicetype < DeviceType_Min || devicetype > DeviceType_Max)
            {
                returnValue = false;
            }
            else if (((devicetype - DeviceType_Min) % DeviceType_Increment != 0) && (devicetype != DeviceType_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidNumberBeamFormers
        /// </summary>
        /// <returns></returns>
        protected bool IsValidNumberBeamFormers(byte numberbeamformers)
        {
            bool returnValue = true;
            // Accepts 0..6. A direct call with 7 returns false, although the setter would already
            // have clamped 7 to 6.
            if (numberbeamformers < NumberBeamFormers_Min || numberbeamformers > NumberBeamFormers_Max)
            {
                returnValue = false;
            }
            else if (((numberbeamformers - NumberBeamFormers_Min) % NumberBeamFormers_Increment != 0) && (numberbeamformers != NumberBeamFormers_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidNumberCobraNets
        /// </summary>
        /// <returns></returns>
        protected bool IsValidNumberCobraNets(byte numbercobranets)
        {
            bool returnValue = true;
            // Accepts 0..6, by the same grid rule as NumberBeamFormers.
            if (numbercobranets < NumberCobraNets_Min || numbercobranets > NumberCobraNets_Max)
            {
                returnValue = false;
            }
            else if (((numbercobranets - NumberCobraNets_Min) % NumberCobraNets_Increment != 0) && (numbercobranets != NumberCobraNets_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidNumberAVBs
        /// </summary>
        /// <returns></returns>
        protected bool IsValidNumberAVBs(byte numberavbs)
        {
            bool returnValue = true;
            // Accepts 0..6, by the same grid rule as NumberBeamFormers.
            if (numberavbs < NumberAVBs_Min || numberavbs > NumberAVBs_Max)
            {
                returnValue = false;
            }
            else if (((numberavbs - NumberAVBs_Min) % NumberAVBs_Increment != 0) && (numberavbs != NumberAVBs_Max))
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// IsValidVirtualDID
        /// </summary>
        /// <returns></returns>
        protected bool IsValidVirtualDID(string virtualdid)
        {
            bool returnValue = true;
            // Accepts 0 to 11 characters; null fails.
            if (virtualdid == null || virtualdid.Length < VirtualDID_Min || virtualdid.Length > VirtualDID_Max)
            {
                returnValue = false;
            }
            return (returnValue);
        }
        /// <summary>
        /// Pack and CharSet matter only for interop marshaling. The payload code here writes each
        /// field by hand, so this field order does not define the wire order; GetPayloadData does.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SVTableDevice
        {
            public string Name;
            public string IPAddress;
            public string SerialNumber;
            public string MacAddress;
            public string Version;
            public string FamilyID;
            public byte[] FutureData;
            public UInt32 FutureDataLength;
            public bool USBDevice;
            public bool LocateLED;
            public byte GLinkOrder;
            public UInt16 DeviceType;
            public byte NumberBeamFormers;
            public byte NumberCobraNets;
            public byte NumberAVBs;
            public string VirtualDID;
        }
        /// <summary>
        /// Rebuilds the plink array at the current _VTablePlinkCount with new default records, and
        /// assigns no IDs to them.
        /// </summary>
        private void SetVTablePlinkArray()
        {
            this._VTablePlink = new CVTablePlink[_VTablePlinkCount];
            for (int i = 0; i < _VTablePlinkCount; i++)
            {
                this._VTablePlink[i] = new CVTablePlink();
            }
        }
        /// <summary>
        /// Thin wrapper over CIDNode.Equals on the held node; the initial true is always replaced
        /// by that call's result.
        /// </summary>
        public bool IDNodeEquals(CIDNode other)
        {
            bool returnValue = true;
            returnValue = this._IDNode.Equals(other);
            return (returnValue);
        }
        /// <summary>
        /// Arrays of different length are unequal. Equal-length arrays are compared slot by slot,
        /// stopping at the first mismatch, and two empty arrays count as equal. A null other, or a
        /// null slot in this array, throws.
        /// </summary>
        public bool DanteCardInfoEquals(CDanteCardInfo[] other)
        {
            bool returnValue = true;
            if (this._DanteCardInfo.Length != other.Length)
            {
                return (false);
            }
            for (int i = 0; i < other.Length; i++)
            {
                returnValue = (this._DanteCardInfo[i].Equals(other[i]));
                if (returnValue == false)
                {
                    break;
                }
            }
            return (returnValue);
        }
        /// <summary>
        /// Same length-then-elementwise rule as DanteCardInfoEquals. Order matters: the same
        /// records in a different order compare unequal.
        /// </summary>
        public bool VTablePlinkEquals(CVTablePlink[] other)
        {
            bool returnValue = true;
            if (this._VTablePlink.Length != other.Length)
            {
                return (false);
            }
            for (int i = 0; i < other.Length; i++)
            {
                returnValue = (this._VTablePlink[i].Equals(other[i]));
                if (returnValue == false)
                {
                    break;
                }
            }
            return (returnValue);
        }
        /// <summary>
        /// Handlers receive the property name from each scalar setter, or "VTableDevice" after a
        /// muted SetPayloadData.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Skips raising when nobody is subscribed or while SetPayloadData has muted
            // notifications. Handlers run synchronously on the calling thread before the setter
            // returns.
            if (this.PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
