/*
 * Holds one VoIP connection's settings: stack TCP and UDP ports, user domain, registrar and
 * outbound proxy addresses and ports, a transport byte, a proxy enable flag, an opaque FutureData
 * block, and a location ID that places the object in a hierarchy. Each field setter except
 * LocationID clamps or validates its value, stores it in a packed private struct and raises
 * PropertyChanged; a shared flag can mute these events during a bulk load. GetPayloadData
 * serializes the struct and its nested sub-payloads into a type-109 C1Packet payload.
 * SetPayloadData parses the same layout back through the setters, reading fields in the order they
 * were written. Location lookups (GetLocalObject, SetLocalObject) and numeric property IDs
 * (GetValue, SetValue) let generic code reach the fields without knowing this type.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Connection values live in _VoipConnection and the location lives separately in _LocationID,
    /// which is serialized as its own nested payload. Subclasses that own child objects extend the
    /// location lookups through the two protected hooks near the end.
    /// </summary>
    public class CVoipConnection : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every field except the location. Setters write into this struct in
        /// place, and Equals, IsValid and GetPayloadData read it directly instead of going through
        /// the properties.
        /// </summary>
        private SVoipConnection _VoipConnection;
        /// <summary>
        /// Created eagerly so that the constructor's call to LocationID.SetDefaultValues and any
        /// later GetPayloadData have an instance to use. SetValues replaces it with a newly built
        /// instance instead of sharing the source's object.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Gate read by OnPropertyChanged. SetPayloadData clears it when the caller asks for no
        /// per-property events and sets it back afterwards, on the failure path too, so events are
        /// not left muted.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Sequential layout with one-byte packing. The members appear in the same order that
        /// GetPayloadData writes them, but that serialization is done field by field with
        /// BitConverter, not by marshalling this struct.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SVoipConnection
        {
            public UInt32 ID;
            /// <summary>
            /// Opaque bytes carried through unchanged. IsValidFutureData accepts an array only if
            /// its length does not exceed FutureDataLength, so the length has to be raised before a
            /// longer array can be stored.
            /// </summary>
            public Byte[] FutureData;
            public UInt32 FutureDataLength;
            public UInt32 StackTcpPort;
            public UInt32 StackUdpPort;
            public String UserDomain;
            public String RegistarAddress;
            public UInt32 RegistarPort;
            public String OutboundProxyAddress;
            public UInt32 OutboundProxyPort;
            /// <summary>
            /// Per TransportType_Description, 0 means UDP and 1 means TCP. The setter clamps
            /// anything above 1 down to 1.
            /// </summary>
            public Byte TransportType;
            public Boolean ObpEnable;
        }

        #region Construction & Destruction
        /// <summary>
        ///  Constructor.  Initialize members.
        /// </summary>
        public CVoipConnection()
        {
            // Construct all structure members
            _VoipConnection.FutureDataLength = 0;
            // Zero-length arrays and empty strings give each reference field a non-null value
            // before SetDefaultValues runs the setters, so getters and Equals see no null right
            // after construction.
            _VoipConnection.FutureData = new Byte[_VoipConnection.FutureDataLength];
            _VoipConnection.UserDomain = String.Empty;
            _VoipConnection.RegistarAddress = String.Empty;
            _VoipConnection.OutboundProxyAddress = String.Empty;

            // Apply Default Values after Construction
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first applies the defaults, then SetValues overwrites each
        /// field and builds new FutureData and location instances. No listener can be attached yet,
        /// so the PropertyChanged calls made during the copy reach nobody.
        /// </summary>
        public CVoipConnection(CVoipConnection voipconnection)
            : this()
        {
            SetValues(voipconnection);
        }

        ~CVoipConnection()
        { }
        #endregion

        #region Properties
        /// <summary>
        /// Every UInt32 value survives the clamp and IsValidID, so any assigned ID is stored and
        /// raises a change event. GetValue and SetValue reach this property as ID 154.
        /// </summary>
        public UInt32 ID
        {
            set
            {
                UInt32 newID = value;

                // Ensure new values on byte boundaries
                if (newID > UInt32.MaxValue)
                    newID = UInt32.MaxValue;
                if (newID < 0)
                    newID = 0;

                if (IsValidID(newID))
                {
                    _VoipConnection.ID = newID;
                    OnPropertyChanged("ID");
                }
            }

            get { return _VoipConnection.ID; }
        }

        /// <summary>
        /// Stores the caller's array reference as is. A null array makes IsValidFutureData throw,
        /// and an array longer than the current FutureDataLength is dropped silently with no event.
        /// Example: with FutureDataLength 0, assigning a 3-byte array leaves FutureData unchanged.
        /// </summary>
        public Byte[] FutureData
        {
            set
            {
                Byte[] newFutureData = value;

                if (IsValidFutureData(newFutureData))
                {
                    _VoipConnection.FutureData = newFutureData;
                    OnPropertyChanged("FutureData");
                }
            }

            get { return _VoipConnection.FutureData; }
        }

        public UInt32 FutureDataLength
        {
            set
            {
                // Values above 20 * 1024 * 1024 = 20971520 bytes, which is also
                // FutureDataLength_Max, are clamped to that cap, so 30000000 is stored as
                // 20971520. Lowering this length below FutureData's current size does not trim the
                // array.
                UInt32 newFutureDataLength = value;

                // Ensure new values on byte boundaries
                if (newFutureDataLength > (20 * 1024 * 1024))
                    newFutureDataLength = (20 * 1024 * 1024);
                if (newFutureDataLength < 0)
                    newFutureDataLength = 0;

                if (IsValidFutureDataLength(newFutureDataLength))
                {
                    _VoipConnection.FutureDataLength = newFutureDataLength;
                    OnPropertyChanged("FutureDataLength");
                }
            }

            get { return _VoipConnection.FutureDataLength; }
        }

        public UInt32 StackTcpPort
        {
            set
            {
                // Clamps into 1025..65535 before validation, so out-of-range ports are coerced
                // instead of rejected. For example, 80 becomes 1025 and 70000 becomes 65535, and
                // the event fires with the clamped value stored.
                UInt32 newStackTcpPort = value;

                // Ensure new values on byte boundaries
                if (newStackTcpPort > UInt16.MaxValue)
                    newStackTcpPort = UInt16.MaxValue;
                if (newStackTcpPort < 1025)
                    newStackTcpPort = 1025;

                if (IsValidStackTcpPort(newStackTcpPort))
                {
                    _VoipConnection.StackTcpPort = newStackTcpPort;
                    OnPropertyChanged("StackTcpPort");
                }
            }

            get { return _VoipConnection.StackTcpPort; }
        }

        public UInt32 StackUdpPort
        {
            set
            {
                // Same clamp as StackTcpPort. SetDefaultValues sets both stack ports to 5060.
                UInt32 newStackUdpPort = value;

                // Ensure new values on byte boundaries
                if (newStackUdpPort > UInt16.MaxValue)
                    newStackUdpPort = UInt16.MaxValue;
                if (newStackUdpPort < 1025)
                    newStackUdpPort = 1025;

                if (IsValidStackUdpPort(newStackUdpPort))
                {
                    _VoipConnection.StackUdpPort = newStackUdpPort;
                    OnPropertyChanged("StackUdpPort");
                }
            }

            get { return _VoipConnection.StackUdpPort; }
        }

        public String UserDomain
        {
            set
            {
                String newUserDomain = value;

                // Null, or a string longer than 50 characters (UserDomain_Max), fails validation
                // and is dropped without an event, keeping the previous value. An empty string is
                // accepted.
                if (IsValidUserDomain(newUserDomain))
                {
                    _VoipConnection.UserDomain = newUserDomain;
                    OnPropertyChanged("UserDomain");
                }
            }

            get { return _VoipConnection.UserDomain; }
        }

        public String RegistarAddress
        {
            set
            {
                String newRegistarAddress = value;

                // Same 50-character, non-null rule as UserDomain. A rejected value keeps the old
                // address and raises no event.
                if (IsValidRegistarAddress(newRegistarAddress))
                {
                    _VoipConnection.RegistarAddress = newRegistarAddress;
                    OnPropertyChanged("RegistarAddress");
                }
            }

            get { return _VoipConnection.RegistarAddress; }
        }

        public UInt32 RegistarPort
        {
            set
            {
                // Coerced into 1025..65535 like the stack ports, so IsValidRegistarPort passes for
                // every value that reaches it from this setter.
                UInt32 newRegistarPort = value;

                // Ensure new values on byte boundaries
                if (newRegistarPort > (UInt16)65535)
                    newRegistarPort = (UInt16)65535;
                if (newRegistarPort < (UInt16)1025)
                    newRegistarPort = (UInt16)1025;

                if (IsValidRegistarPort(newRegistarPort))
                {
                    _VoipConnection.RegistarPort = newRegistarPort;
                    OnPropertyChanged("RegistarPort");
                }
            }

            get { return _VoipConnection.RegistarPort; }
        }

        public String OutboundProxyAddress
        {
            set
            {
                String newOutboundProxyAddress = value;

                // Same non-null, 50-character limit as the other address strings. Anything longer
                // is ignored.
                if (IsValidOutboundProxyAddress(newOutboundProxyAddress))
                {
                    _VoipConnection.OutboundProxyAddress = newOutboundProxyAddress;
                    OnPropertyChanged("OutboundProxyAddress");
                }
            }

            get { return _VoipConnection.OutboundProxyAddress; }
        }

        public UInt32 OutboundProxyPort
        {
            set
            {
                // Clamped into 1025..65535 like the other ports. SetDefaultValues and
                // OutboundProxyPort_Default both use 5060.
                UInt32 newOutboundProxyPort = value;

                // Ensure new values on byte boundaries
                if (newOutboundProxyPort > (UInt16)65535)
                    newOutboundProxyPort = (UInt16)65535;
                if (newOutboundProxyPort < (UInt16)1025)
                    newOutboundProxyPort = (UInt16)1025;

                if (IsValidOutboundProxyPort(newOutboundProxyPort))
                {
                    _VoipConnection.OutboundProxyPort = newOutboundProxyPort;
                    OnPropertyChanged("OutboundProxyPort");
                }
            }

            get { return _VoipConnection.OutboundProxyPort; }
        }

        public Byte TransportType
        {
            set
            {
                // A byte above 1 is clamped to 1, so a value such as 5 read from a payload ends up
                // as 1, while 0 stays 0.
                Byte newTransportType = value;

                // Ensure new values on byte boundaries
                if (newTransportType > 1)
                    newTransportType = 1;
                if (newTransportType < 0)
                    newTransportType = 0;

                if (IsValidTransportType(newTransportType))
                {
                    _VoipConnection.TransportType = newTransportType;
                    OnPropertyChanged("TransportType");
                }
            }

            get { return _VoipConnection.TransportType; }
        }

        public Boolean ObpEnable
        {
            set
            {
                // IsValidObpEnable accepts both values, so every assignment is stored and raises
                // an event. As with the other setters, the event fires even when the value is
                // unchanged.
                Boolean newObpEnable = value;

                if (IsValidObpEnable(newObpEnable))
                {
                    _VoipConnection.ObpEnable = newObpEnable;
                    OnPropertyChanged("ObpEnable");
                }
            }

            get { return _VoipConnection.ObpEnable; }
        }

        /// <summary>
        /// Unlike the other properties, this setter neither validates nor raises PropertyChanged.
        /// It stores the given instance itself, so the caller and this object then hold the same
        /// CLocationID.
        /// </summary>
        public CLocationID LocationID
        {
            set
            {
                _LocationID = value;
            }

            get { return _LocationID; }
        }

        /// <summary>
        /// Static metadata for each property: range, default, step, precision, read-only flag,
        /// array count, description and numeric property ID. The PropertyID values are the keys
        /// that GetValue and SetValue switch on, so a change here must be mirrored in both
        /// switches.
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }

        /// <summary>
        /// 20971520 equals 20 * 1024 * 1024, the same cap that the FutureDataLength setter and
        /// IsValidFutureData apply.
        /// </summary>
        public static UInt32 FutureData_Max { get { return 20971520; } }
        public static UInt32 FutureData_Min { get { return 0; } }
        public static UInt32 FutureData_Default { get { return 0; } }
        public static UInt32 FutureData_Increment { get { return 1; } }
        public static Byte FutureData_Precision { get { return 1; } }
        public static Boolean FutureData_ReadOnly { get { return false; } }
        public static UInt32 FutureData_ArrayCount { get { return 0; } }
        public static String FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static UInt32 FutureData_PropertyID { get { return 203; } }

        public static UInt32 FutureDataLength_Max { get { return 20971520; } }
        public static UInt32 FutureDataLength_Min { get { return 0; } }
        public static UInt32 FutureDataLength_Default { get { return 0; } }
        public static UInt32 FutureDataLength_Increment { get { return 1; } }
        public static Byte FutureDataLength_Precision { get { return 1; } }
        public static Boolean FutureDataLength_ReadOnly { get { return false; } }
        public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }
        public static String FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static UInt32 FutureDataLength_PropertyID { get { return 204; } }

        /// <summary>
        /// Min and Max match the setter clamp of 1025..65535, and Default matches the 5060 used by
        /// SetDefaultValues.
        /// </summary>
        public static UInt32 StackTcpPort_Max { get { return 65535; } }
        public static UInt32 StackTcpPort_Min { get { return 1025; } }
        public static UInt32 StackTcpPort_Default { get { return 5060; } }
        public static UInt32 StackTcpPort_Increment { get { return 1; } }
        public static Byte StackTcpPort_Precision { get { return 1; } }
        public static Boolean StackTcpPort_ReadOnly { get { return false; } }
        public static UInt32 StackTcpPort_ArrayCount { get { return 0; } }
        public static String StackTcpPort_Description { get { return "TCP Port Number"; } }
        public static UInt32 StackTcpPort_PropertyID { get { return 65961; } }

        public static UInt32 StackUdpPort_Max { get { return 65535; } }
        public static UInt32 StackUdpPort_Min { get { return 1025; } }
        public static UInt32 StackUdpPort_Default { get { return 5060; } }
        public static UInt32 StackUdpPort_Increment { get { return 1; } }
        public static Byte StackUdpPort_Precision { get { return 1; } }
        public static Boolean StackUdpPort_ReadOnly { get { return false; } }
        public static UInt32 StackUdpPort_ArrayCount { get { return 0; } }
        public static String StackUdpPort_Description { get { return "UDP Port Number"; } }
        public static UInt32 StackUdpPort_PropertyID { get { return 65962; } }

        /// <summary>
        /// For the string properties, Max is a character limit. IsValidUserDomain hard-codes the
        /// same 50.
        /// </summary>
        public static UInt32 UserDomain_Max { get { return 50; } }
        public static UInt32 UserDomain_Min { get { return 0; } }
        public static UInt32 UserDomain_Default { get { return 0; } }
        public static UInt32 UserDomain_Increment { get { return 0; } }
        public static Byte UserDomain_Precision { get { return 1; } }
        public static Boolean UserDomain_ReadOnly { get { return false; } }
        public static UInt32 UserDomain_ArrayCount { get { return 0; } }
        public static String UserDomain_Description { get { return "User Domain Name"; } }
        public static UInt32 UserDomain_PropertyID { get { return 65963; } }

        public static UInt32 RegistarAddress_Max { get { return 50; } }
        public static UInt32 RegistarAddress_Min { get { return 0; } }
        public static UInt32 RegistarAddress_Default { get { return 0; } }
        public static UInt32 RegistarAddress_Increment { get { return 0; } }
        public static Byte RegistarAddress_Precision { get { return 1; } }
        public static Boolean RegistarAddress_ReadOnly { get { return false; } }
        public static UInt32 RegistarAddress_ArrayCount { get { return 0; } }
        public static String RegistarAddress_Description { get { return "Registar Address"; } }
        public static UInt32 RegistarAddress_PropertyID { get { return 65964; } }

        public static UInt32 RegistarPort_Max { get { return 65535; } }
        public static UInt32 RegistarPort_Min { get { return 1025; } }
        public static UInt32 RegistarPort_Default { get { return 5060; } }
        public static UInt32 RegistarPort_Increment { get { return 1; } }
        public static Byte RegistarPort_Precision { get { return 1; } }
        public static Boolean RegistarPort_ReadOnly { get { return false; } }
        public static UInt32 RegistarPort_ArrayCount { get { return 0; } }
        public static String RegistarPort_Description { get { return "Registar Port"; } }
        public static UInt32 RegistarPort_PropertyID { get { return 65965; } }

        public static UInt32 OutboundProxyAddress_Max { get { return 50; } }
        public static UInt32 OutboundProxyAddress_Min { get { return 0; } }
        public static UInt32 OutboundProxyAddress_Default { get { return 0; } }
        public static UInt32 OutboundProxyAddress_Increment { get { return 0; } }
        public static Byte OutboundProxyAddress_Precision { get { return 1; } }
        public static Boolean OutboundProxyAddress_ReadOnly { get { return false; } }
        public static UInt32 OutboundProxyAddress_ArrayCount { get { return 0; } }
        public static String OutboundProxyAddress_Description { get { return "Outbound Proxy Address"; } }
        public static UInt32 OutboundProxyAddress_PropertyID { get { return 65966; } }

        public static UInt32 OutboundProxyPort_Max { get { return 65535; } }
        public static UInt32 OutboundProxyPort_Min { get { return 1025; } }
        public static UInt32 OutboundProxyPort_Default { get { return 5060; } }
        public static UInt32 OutboundProxyPort_Increment { get { return 1; } }
        public static Byte OutboundProxyPort_Precision { get { return 1; } }
        public static Boolean OutboundProxyPort_ReadOnly { get { return false; } }
        public static UInt32 OutboundProxyPort_ArrayCount { get { return 0; } }
        public static String OutboundProxyPort_Description { get { return "Outbound Proxy Port"; } }
        public static UInt32 OutboundProxyPort_PropertyID { get { return 65967; } }

        /// <summary>
        /// The description string below is the only place that states what the transport byte
        /// means.
        /// </summary>
        public static Byte TransportType_Max { get { return 1; } }
        public static Byte TransportType_Min { get { return 0; } }
        public static Byte TransportType_Default { get { return 0; } }
        public static Byte TransportType_Increment { get { return 1; } }
        public static Byte TransportType_Precision { get { return 1; } }
        public static Boolean TransportType_ReadOnly { get { return false; } }
        public static UInt32 TransportType_ArrayCount { get { return 0; } }
        public static String TransportType_Description { get { return "UDP=0, TCP=1"; } }
        public static UInt32 TransportType_PropertyID { get { return 65968; } }

        /// <summary>
        /// Boolean properties express their range as false and true.
        /// </summary>
        public static Boolean ObpEnable_Max { get { return true; } }
        public static Boolean ObpEnable_Min { get { return false; } }
        public static Boolean ObpEnable_Default { get { return false; } }
        public static Boolean ObpEnable_Increment { get { return true; } }
        public static Byte ObpEnable_Precision { get { return 1; } }
        public static Boolean ObpEnable_ReadOnly { get { return false; } }
        public static UInt32 ObpEnable_ArrayCount { get { return 0; } }
        public static String ObpEnable_Description { get { return "OBP Enable"; } }
        public static UInt32 ObpEnable_PropertyID { get { return 65969; } }

        #endregion

        #region Methods
        /// <summary>
        /// Resets each field through the public setters, so each assignment is validated and raises
        /// its own PropertyChanged. An empty FutureData passes validation whatever FutureDataLength
        /// holds at that moment. This method is virtual and the constructor calls it, so a derived
        /// override runs before the derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            FutureData = new Byte[0];
            FutureDataLength = 0;
            StackTcpPort = 5060;
            StackUdpPort = 5060;
            UserDomain = "";
            RegistarAddress = "";
            RegistarPort = 5060;
            OutboundProxyAddress = "";
            OutboundProxyPort = 5060;
            TransportType = 0;
            ObpEnable = false;

            // Location defaults are delegated to CLocationID, and the existing instance is kept
            // rather than replaced.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every field from the source, mostly through the setters, so each one raises
        /// PropertyChanged on this object. A null source throws NullReferenceException on the first
        /// read.
        /// </summary>
        public void SetValues(CVoipConnection voipconnection)
        {
            ID = voipconnection.ID;
            // FutureData is written straight into the struct, bypassing IsValidFutureData. At this
            // point this object's FutureDataLength has not been copied yet, and a longer source
            // array would otherwise be rejected. A new array is allocated and filled, so the two
            // objects do not share bytes, and no FutureData event is raised.
            _VoipConnection.FutureData = new Byte[voipconnection.FutureData.Length];
            voipconnection.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = voipconnection.FutureDataLength;
            StackTcpPort = voipconnection.StackTcpPort;
            StackUdpPort = voipconnection.StackUdpPort;
            UserDomain = voipconnection.UserDomain;
            RegistarAddress = voipconnection.RegistarAddress;
            RegistarPort = voipconnection.RegistarPort;
            OutboundProxyAddress = voipconnection.OutboundProxyAddress;
            OutboundProxyPort = voipconnection.OutboundProxyPort;
            TransportType = voipconnection.TransportType;
            ObpEnable = voipconnection.ObpEnable;

            // A new CLocationID instance is built from the source's location instead of holding on
            // to the source's object.
            LocationID = new CLocationID(voipconnection.LocationID);
        }

        /// <summary>
        /// Compares each struct field except the FutureData bytes, where only FutureDataLength is
        /// compared, and then the two locations through CLocationID.Equals. A null or
        /// non-CVoipConnection argument fails the is test and returns false. Strings are compared
        /// by value.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            return (other is CVoipConnection &&
                _VoipConnection.ID == ((CVoipConnection)other)._VoipConnection.ID &&
                _VoipConnection.FutureDataLength == ((CVoipConnection)other)._VoipConnection.FutureDataLength &&
                _VoipConnection.StackTcpPort == ((CVoipConnection)other)._VoipConnection.StackTcpPort &&
                _VoipConnection.StackUdpPort == ((CVoipConnection)other)._VoipConnection.StackUdpPort &&
                _VoipConnection.UserDomain == ((CVoipConnection)other)._VoipConnection.UserDomain &&
                _VoipConnection.RegistarAddress == ((CVoipConnection)other)._VoipConnection.RegistarAddress &&
                _VoipConnection.RegistarPort == ((CVoipConnection)other)._VoipConnection.RegistarPort &&
                _VoipConnection.OutboundProxyAddress == ((CVoipConnection)other)._VoipConnection.OutboundProxyAddress &&
                _VoipConnection.OutboundProxyPort == ((CVoipConnection)other)._VoipConnection.OutboundProxyPort &&
                _VoipConnection.TransportType == ((CVoipConnection)other)._VoipConnection.TransportType &&
                _VoipConnection.ObpEnable == ((CVoipConnection)other)._VoipConnection.ObpEnable &&

                _LocationID.Equals(((CVoipConnection)other)._LocationID));
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return (IsValidID(_VoipConnection.ID) ||
                IsValidFutureData(_VoipConnection.FutureData) ||
                 IsValidFutureDataLength(_VoipConnection.FutureDataLength) ||
                 IsValidStackTcpPort(_VoipConnection.StackTcpPort) ||
                 IsValidStackUdpPort(_VoipConnection.StackUdpPort) ||
                 IsValidUserDomain(_VoipConnection.UserDomain) ||
                 IsValidRegistarAddress(_VoipConnection.RegistarAddress) ||
                 IsValidRegistarPort(_VoipConnection.RegistarPort) ||
                 IsValidOutboundProxyAddress(_VoipConnection.OutboundProxyAddress) ||
                 IsValidOutboundProxyPort(_VoipConnection.OutboundProxyPort) ||
                 IsValidTransportType(_VoipConnection.TransportType) ||
                 IsValidObpEnable(_VoipConnection.ObpEnable));
        }

        /// <summary>
        /// Serializes into a payload of type 109, the same type SetPayloadData requires and
        /// SetLocationNodes gives this object's own node. Numbers are written with BitConverter in
        /// the machine's byte order. FutureData, the three strings and the location go in as nested
        /// payloads, each with its own header, and TransportType and ObpEnable take one byte each.
        /// If any step throws, the method returns false and payload stays as far as it got.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean ret = true;

            C1Packet.InitPayload(out payload, 109, 7);
            try
            {
                C1Packet.SPayload futuredataPayload;
                // FutureData travels inside its own nested payload, so its size is carried in that
                // header. SetPayloadData relies on this to learn the array size before it reads
                // the separate FutureDataLength field.
                C1Packet.InitPayload(out futuredataPayload, 9, 1);
                futuredataPayload.Payload = _VoipConnection.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredataPayload);

                // The strings are wrapped as nested string payloads, and SetPayloadData decodes
                // them back as UTF-8.
                C1Packet.SPayload userdomainPayload = C1Packet.CreateStringPayload(_VoipConnection.UserDomain, 0);
                C1Packet.SPayload registaraddressPayload = C1Packet.CreateStringPayload(_VoipConnection.RegistarAddress, 0);
                C1Packet.SPayload outboundproxyaddressPayload = C1Packet.CreateStringPayload(_VoipConnection.OutboundProxyAddress, 0);

                C1Packet.SPayload locationidPayload;
                _LocationID.GetPayloadData(out locationidPayload);
                UInt32 index = 0;
                // Buffer size is the sum of the fixed-width fields and each nested payload's
                // PayloadLength. It is computed before any write so the array is allocated once.
                UInt32 totalsize = 4 + (futuredataPayload.Header.PayloadLength + 4) + (4) + (4) + (4) +
                    userdomainPayload.Header.PayloadLength + registaraddressPayload.Header.PayloadLength + (4) +
                    outboundproxyaddressPayload.Header.PayloadLength + (4) + (1) + (1) +
                    locationidPayload.Header.PayloadLength;

                payload.Payload = new Byte[totalsize];

                // index is the write offset. Each write is followed by advancing it past that
                // field, and this order must match the read order in SetPayloadData exactly.
                BitConverter.GetBytes(_VoipConnection.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(futuredataPayload).CopyTo(payload.Payload, index);
                index += futuredataPayload.Header.PayloadLength;
                BitConverter.GetBytes(_VoipConnection.FutureDataLength).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipConnection.StackTcpPort).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipConnection.StackUdpPort).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(userdomainPayload).CopyTo(payload.Payload, index);
                index += userdomainPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(registaraddressPayload).CopyTo(payload.Payload, index);
                index += registaraddressPayload.Header.PayloadLength;
                BitConverter.GetBytes(_VoipConnection.RegistarPort).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(outboundproxyaddressPayload).CopyTo(payload.Payload, index);
                index += outboundproxyaddressPayload.Header.PayloadLength;
                BitConverter.GetBytes(_VoipConnection.OutboundProxyPort).CopyTo(payload.Payload, index);
                index += 4;
                // TransportType is one raw byte, and BitConverter.GetBytes on a bool yields a
                // single byte, hence the two one-byte advances.
                payload.Payload[index++] = _VoipConnection.TransportType;
                BitConverter.GetBytes(_VoipConnection.ObpEnable).CopyTo(payload.Payload, index);
                index += 1;
                C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, index);
                index += locationidPayload.Header.PayloadLength;

                // Finalizes the outer header's PayloadLength from the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Accepts only payload type 109, and for any other type returns false without touching a
        /// field. Fields are assigned through the public setters, so wire values get the same
        /// clamping as user input: a port of 0 becomes 1025 and a transport byte of 7 becomes 1. If
        /// parsing throws, for example on a buffer too short for the next field, the fields already
        /// read stay updated and false is returned.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, bool sendNotifications = true)
        {
            Boolean ret = true;

            if (payload.Header.PayloadType == 109)
            {
                try
                {
                    // Do not notify application until we have completed
                    // the update of all related properties.  This will prevent
                    // the application from sending updates in the middle of parsing.
                    // Do not send notifications if specified by caller
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 index = 0;
                    // With isCopy set, the ID and the location keep their current values, so
                    // another object's content can be loaded without taking its identity. The 4 ID
                    // bytes are still skipped so later offsets stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += (4);

                    C1Packet.SPayload futuredataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // FutureDataLength is first raised to the received array's length so that
                    // IsValidFutureData accepts the array on the next line. It is then overwritten
                    // by the transmitted FutureDataLength field. Example: a 12-byte block followed
                    // by a field value of 12 leaves both at 12.
                    FutureDataLength = (UInt32)futuredataPayload.Payload.Length;
                    FutureData = futuredataPayload.Payload;
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += (4);
                    StackTcpPort = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += (4);
                    StackUdpPort = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += (4);
                    C1Packet.SPayload userdomainPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Each ByteArrayToPayload call reads a nested payload at index and advances
                    // index past it. A decoded string over 50 characters is dropped by its setter
                    // while parsing continues with the next field.
                    UserDomain = System.Text.Encoding.UTF8.GetString(userdomainPayload.Payload);
                    C1Packet.SPayload registeraddressPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    RegistarAddress = System.Text.Encoding.UTF8.GetString(registeraddressPayload.Payload);
                    RegistarPort = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += (4);
                    C1Packet.SPayload outboundaddresspayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    OutboundProxyAddress = System.Text.Encoding.UTF8.GetString(outboundaddresspayload.Payload);
                    OutboundProxyPort = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += (4);
                    TransportType = payload.Payload[index++];
                    // BitConverter.ToBoolean reads one byte and treats any nonzero value as true.
                    ObpEnable = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index++;

                    // Location ID is specialized and can not be uniquely set like other objects
                    // when calling this function directly
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The location payload is read before this check, so index moves past it even
                    // when isCopy leaves the location untouched.
                    if (!isCopy)
                    {
                        // sendNotifications is passed on so the location follows the same event
                        // policy as this object.
                        LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);
                    }

                    // Re-enable notifications and send a single update
                    if (!sendNotifications)
                    {
                        // Only the muted path emits the single summary event named VoipConnection.
                        // With notifications on, listeners have already received one event per
                        // property.
                        _SendNotification = true;
                        OnPropertyChanged("VoipConnection");
                    }
                }
                catch
                {
                    // Notifications are turned back on after a failure, and no summary event is
                    // raised for the failed parse.
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Builds this object's location as the parent's node chain plus one node for itself, with
        /// ObjectID set to the current ID and Type 109. ID must therefore be set before calling,
        /// and a later ID change does not update the node. Example: two parent nodes give a
        /// three-node location with Count 3 and this object's node at index 2. With addNode false
        /// nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
        {
            // Do we need to add our node?
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = 109;

                CIDNode[] idnodes = new CIDNode[(nodes.Length + 1)];
                // Copy into new Array
                for (int index = 0; index < nodes.Length; index++)
                    idnodes[index] = nodes[index];
                // Set our node as the last
                idnodes[idnodes.Length - 1] = node;

                // VersionNumber, Count and the node array are filled in first. TotalSize comes
                // last, taken from the PayloadLength of the finished location when it is
                // serialized.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)idnodes.Length;
                LocationID.IDNode = idnodes;

                C1Packet.SPayload lidpayload;

                // Calculate size of total Node Payload
                LocationID.GetPayloadData(out lidpayload);
                LocationID.TotalSize = lidpayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Matches the query location against this object's location, node by node. Example: with
        /// this object at [A,B], a query of [A,B] returns this, and [A,B,C] is passed to
        /// GetLocalObjectFromChild, which returns null unless a subclass overrides it. A query of
        /// [A,X], or the shorter [A], returns null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object ret = null;
            CLocationID thisLoc = LocationID;

            // Is the calling object deeper than this?
            if (thisLoc.Count <= locationid.Count)
            {
                Boolean found = true;

                // Does the hierarchy match?
                for (UInt16 index = 0; index < thisLoc.Count; index++)
                {
                    // Only the first thisLoc.Count nodes are compared, using CIDNode.Equals. Both
                    // IDNode arrays must hold at least that many entries.
                    if (!thisLoc.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        found = false;
                        break;
                    }
                }

                // was it found?
                if (found)
                {
                    // Is this a child?
                    if (locationid.Count > thisLoc.Count)
                    {
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        ret = this;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. Deeper locations go to
        /// SetLocalObjectToChild. On an exact match, a CVoipConnection argument is copied in
        /// through SetValues, which also replaces this object's location with one built from the
        /// argument's, and any other type returns false.
        /// </summary>
        public virtual Boolean SetLocalObject(CLocationID locationid, Object obj)
        {
            Boolean ret = false;
            CLocationID thisLoc = LocationID;

            // Is the calling object deeper than this?
            if (thisLoc.Count <= locationid.Count)
            {
                Boolean found = true;

                // Does the hierarchy match?
                for (UInt16 index = 0; index < thisLoc.Count; index++)
                {
                    if (!thisLoc.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        found = false;
                        break;
                    }
                }

                // was it found?
                if (found)
                {
                    // Is this a child?
                    if (locationid.Count > thisLoc.Count)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CVoipConnection)
                    {
                        // SetValues raises a PropertyChanged event for each copied field.
                        SetValues((CVoipConnection)obj);
                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Once the location resolves, returns the property of this instance chosen by the
        /// *_PropertyID value, boxed as an object. An unknown ID or an unresolved location yields
        /// null.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object value = null;

            Object localobject = GetLocalObject(locationid);
            if (localobject != null && localobject is CVoipConnection)
            {
                switch (propertyid)
                {
                    case 154:
                        value = ID;
                        break;
                    case 203:
                        value = FutureData;
                        break;
                    case 204:
                        value = FutureDataLength;
                        break;
                    case 65961:
                        value = StackTcpPort;
                        break;
                    case 65962:
                        value = StackUdpPort;
                        break;
                    case 65963:
                        value = UserDomain;
                        break;
                    case 65964:
                        value = RegistarAddress;
                        break;
                    case 65965:
                        value = RegistarPort;
                        break;
                    case 65966:
                        value = OutboundProxyAddress;
                        break;
                    case 65967:
                        value = OutboundProxyPort;
                        break;
                    case 65968:
                        value = TransportType;
                        break;
                    case 65969:
                        value = ObpEnable;
                        break;
                }
            }

            return value;
        }

        /// <summary>
        /// Converts value with the Convert.To* method for the target type and assigns it through
        /// the setter, so clamping and validation apply. A failing conversion, such as a negative
        /// number to UInt32, throws to the caller. Returns true whenever the location resolves,
        /// even for an unknown property ID or a value the setter drops.
        /// </summary>
        public virtual Boolean SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            Boolean isSet = false;

            Object localobject = GetLocalObject(locationid);
            if (localobject != null && localobject is CVoipConnection)
            {
                switch (propertyid)
                {
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        // Requires an actual Byte[] instance, since any other type throws
                        // InvalidCastException. The array must also fit within the current
                        // FutureDataLength to be stored.
                        FutureData = (Byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65961:
                        StackTcpPort = Convert.ToUInt32(value);
                        break;
                    case 65962:
                        StackUdpPort = Convert.ToUInt32(value);
                        break;
                    case 65963:
                        UserDomain = Convert.ToString(value);
                        break;
                    case 65964:
                        RegistarAddress = Convert.ToString(value);
                        break;
                    case 65965:
                        RegistarPort = Convert.ToUInt32(value);
                        break;
                    case 65966:
                        OutboundProxyAddress = Convert.ToString(value);
                        break;
                    case 65967:
                        OutboundProxyPort = Convert.ToUInt32(value);
                        break;
                    case 65968:
                        TransportType = Convert.ToByte(value);
                        break;
                    case 65969:
                        ObpEnable = Convert.ToBoolean(value);
                        break;
                }

                isSet = true;
            }

            return isSet;
        }

        #endregion

        #region Validation
        /// <summary>
        /// Every UInt32 passes this check, because the range spans the whole type and any integer
        /// modulo 1 is zero.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean ret = true;

            if (id < 0 || id > UInt32.MaxValue)
            {
                ret = false;
            }
            else if ((id % 1) != 0 && id != UInt32.MaxValue)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Rejects an array longer than the stored FutureDataLength or the 20 MiB cap, so the
        /// result depends on instance state, not just the argument. A null array throws
        /// NullReferenceException.
        /// </summary>
        protected Boolean IsValidFutureData(Byte[] futuredata)
        {
            Boolean ret = true;

            if (futuredata.Length > _VoipConnection.FutureDataLength || futuredata.Length > (20 * 1024 * 1024))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Allowed range is 0..20971520. Every value coming from the setter's clamp passes.
        /// </summary>
        protected Boolean IsValidFutureDataLength(UInt32 futuredatalength)
        {
            Boolean ret = true;

            if (futuredatalength < 0 || futuredatalength > (20 * 1024 * 1024))
            {
                ret = false;
            }
            else if ((futuredatalength % 1) != 0 && futuredatalength != (20 * 1024 * 1024))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Rejects ports outside 1025..65535; the modulo-1 step test is zero for every integer, so
        /// only the range decides. The setters clamp first, so this check decides the outcome only
        /// for other callers in this class or a subclass.
        /// </summary>
        protected Boolean IsValidStackTcpPort(UInt32 stacktcpport)
        {
            Boolean ret = true;

            if (stacktcpport < 1025 || stacktcpport > 65535)
            {
                ret = false;
            }
            else if (((stacktcpport - 1025) % 1) != 0 && stacktcpport != 65535)
            {
                ret = false;
            }

            return ret;
        }

        protected Boolean IsValidStackUdpPort(UInt32 stackudpport)
        {
            Boolean ret = true;

            if (stackudpport < 1025 || stackudpport > 65535)
            {
                ret = false;
            }
            else if (((stackudpport - 1025) % 1) != 0 && stackudpport != 65535)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Fails for null or for more than 50 characters. An empty string passes.
        /// </summary>
        protected Boolean IsValidUserDomain(String userdomain)
        {
            Boolean ret = true;

            if (userdomain == null || userdomain.Length < 0 || userdomain.Length > 50)
            {
                ret = false;
            }

            return ret;
        }

        protected Boolean IsValidRegistarAddress(String registaraddress)
        {
            Boolean ret = true;

            if (registaraddress == null || registaraddress.Length < 0 || registaraddress.Length > 50)
            {
                ret = false;
            }

            return ret;
        }

        protected Boolean IsValidRegistarPort(UInt32 registarport)
        {
            Boolean ret = true;

            if (registarport < 1025 || registarport > 65535)
            {
                ret = false;
            }
            else if (((registarport - 1025) % 1) != 0 && registarport != 65535)
            {
                ret = false;
            }

            return ret;
        }

        protected Boolean IsValidOutboundProxyAddress(String outboundproxyaddress)
        {
            Boolean ret = true;

            if (outboundproxyaddress == null || outboundproxyaddress.Length < 0 || outboundproxyaddress.Length > 50)
            {
                ret = false;
            }

            return ret;
        }

        protected Boolean IsValidOutboundProxyPort(UInt32 outboundproxyport)
        {
            Boolean ret = true;

            if (outboundproxyport < 1025 || outboundproxyport > 65535)
            {
                ret = false;
            }
            else if (((outboundproxyport - 1025) % 1) != 0 && outboundproxyport != 65535)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        protected Boolean IsValidTransportType(Byte transporttype)
        {
            Boolean ret = true;

            if (transporttype < 0 || transporttype > 1)
            {
                ret = false;
            }
            else if ((transporttype % 1) != 0 && transporttype != 1)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Accepts both values, so an ObpEnable assignment is never rejected.
        /// </summary>
        protected Boolean IsValidObpEnable(Boolean obpenable)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Compares only the location, through CLocationID.Equals, and leaves all connection fields
        /// out.
        /// </summary>
        public Boolean LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for subclasses that hold child objects. GetLocalObject calls it when the query
        /// location extends this object's location, and this base version returns null, so deeper
        /// locations are not found.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Counterpart hook for SetLocalObject. This base version returns false, so writes to
        /// deeper locations fail.
        /// </summary>
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return false;
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Notifies subscribing clients that the property has changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged while notifications are enabled.
        /// </summary>        
        protected virtual void OnPropertyChanged(String name)
        {
            // Fires only when someone is subscribed and _SendNotification is set; SetPayloadData
            // clears the flag for muted bulk loads. Every accepted setter assignment reaches this
            // point, whether or not the value changed.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }

}
