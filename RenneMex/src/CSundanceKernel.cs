using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Sundance Kernel class of RoomR.dll module of the RoomR Manager Software.
    /// </summary>
    public class CSundanceKernel : IRRoomRObj, INotifyPropertyChanged
    {

        #region Private Fields
        /// <summary>
        /// Sundance's variables which is a custom structure of several regular variables.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSundanceKernel
        {
            /// <summary>
            /// String name ranging from 0 to 256.
            /// </summary>
            public string Name;
            /// <summary>
            /// 32bit whole number ranging from 0 to 4294967295.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// array of 8bit whole numbers.
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// 32bit whole number ranging from 0 to 20971520.
            /// </summary>
            public UInt32 FutureDataLength;
        }
        /// <summary>
        /// GRDevice within Sundance, GRDevice class.
        ///  </summary>
        private CGRDevice _Device = new CGRDevice();
        /// <summary>
        /// Sundance's variable which is a custom structure SSundance.
        ///  </summary>
        private SSundanceKernel _SundanceKernel;
        /// <summary>
        /// List of BasicMicrophones within Sundance, BasicMicrophone class.
        /// </summary>
        private CBasicMicrophone[] _BasicMicrophone;
        /// <summary>
        /// current count of BasicMicrophones within Sundance.
        /// </summary>
        private UInt32 _BasicMicrophoneCount;
        /// <summary>
        /// LocationID within Sundance, LocationID class.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// TimedEvents within Sundance, TimedEvents class.
        /// </summary>
        private CTimedEvents _TimedEvents = new CTimedEvents();
        /// <summary>
        /// List of GPIOPins within Sundance, GPIOPin class.
        /// </summary>
        private CGPIOPin[] _GPIOPin;
        /// <summary>
        /// current count of GPIOPins within Sundance.
        /// </summary>
        private UInt32 _GPIOPinCount;
        /// <summary>
        /// List of Macros within Sundance, Macro class.
        /// </summary>
        private CMacro[] _Macro;
        /// <summary>
        /// current count of Macros within Sundance.
        /// </summary>
        private UInt32 _MacroCount;
        /// <summary>
        /// List of OutputGRs within Sundance, OutputGR class.
        /// </summary>
        private COutputGR[] _OutputGR;
        /// <summary>
        /// current count of OutputGRs within Sundance.
        /// </summary>
        private UInt32 _OutputGRCount;

        /// <summary>
        /// boolean that determines whether or not to send notifications on changes to the Sundance.
        /// </summary>
        private bool _SendNotification = true;
        #endregion // Private Fields




        #region Constructors
        /// <summary>
        /// Construct a new object of CSundanceKernel class.
        /// </summary>
        public CSundanceKernel()
        {
            // The arrays and FutureDataLength start empty so they are non-null before
            // SetDefaultValues runs. FutureDataLength must exist before FutureData is validated
            // against it.
            this._SundanceKernel.Name = "";
            this._SundanceKernel.FutureDataLength = 0;
            this._SundanceKernel.FutureData = new byte[_SundanceKernel.FutureDataLength];

            this._BasicMicrophoneCount = 0;
            this._BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];

            this._GPIOPinCount = 0;
            this._GPIOPin = new CGPIOPin[_GPIOPinCount];

            this._MacroCount = 0;
            this._Macro = new CMacro[_MacroCount];

            this._OutputGRCount = 0;
            this._OutputGR = new COutputGR[_OutputGRCount];

            // SetDefaultValues is virtual, so an override runs here before a derived class's
            // constructor body.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy Constructor: Construct a new object of CSundanceKernel class by duplicating another.
        /// </summary>
        /// <param name="sundancekernel">CSundanceKernel class object to be duplicated.</param>
        public CSundanceKernel(CSundanceKernel sundancekernel) : this()
        {
            // this() has already created non-null arrays. SetValues then replaces them with deep
            // copies, and a null argument throws.
            this.SetValues(sundancekernel);
        }
        
        /// <summary>
        /// Destructor for CSundanceKernel class.
        /// </summary>
        ~CSundanceKernel()
        {
        }
        #endregion // Constructors




        #region Public Properties
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        public string Name
        {
            get { return this._SundanceKernel.Name; }
            set
            {
                string newvalue = value;
                // A null name or one longer than 256 characters is ignored, and no event is
                // raised.
                if (IsValidName(newvalue))
                {
                    this._SundanceKernel.Name = newvalue;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get { return this._SundanceKernel.ID; }
            set
            {
                UInt32 newvalue = value;
                if (newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }
                if (IsValidID(newvalue))
                {
                    this._SundanceKernel.ID = newvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            get { return this._SundanceKernel.FutureData; }
            set
            {
                byte[] newvalue = value;
                // An array longer than the current FutureDataLength is refused, so raise
                // FutureDataLength first. A null array throws in the validator.
                if (IsValidFutureData(newvalue))
                {
                    this._SundanceKernel.FutureData = newvalue;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get { return this._SundanceKernel.FutureDataLength; }
            set
            {
                UInt32 newvalue = value;
                // Values above 20971520 are clamped to 20971520 instead of being rejected.
                if (newvalue > 20971520)
                {
                    newvalue = 20971520;
                }
                if (newvalue < 0)
                {
                    newvalue = 0;
                }
                if (IsValidFutureDataLength(newvalue))
                {
                    this._SundanceKernel.FutureDataLength = newvalue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Device property that updates the value of _Device.
        /// </summary>
        public CGRDevice Device
        {
            get { return this._Device; }
            set { this._Device = value; }
        }

        /// <summary>
        /// BasicMicrophone property that updates the value of _BasicMicrophone and its count.
        /// </summary>
        public CBasicMicrophone[] BasicMicrophone
        {
            get { return this._BasicMicrophone; }
            // The count always follows the array length, because GetPayloadData writes the count
            // before the elements. A null array throws here.
            set
            {
                this._BasicMicrophone = value;
                this._BasicMicrophoneCount = (UInt32)value.Length;
            }
        }

        /// <summary>
        /// LocationID property that updates the value of _LocationID.
        /// </summary>
        public CLocationID LocationID
        {
            get { return this._LocationID; }
            set { this._LocationID = value; }
        }

        /// <summary>
        /// TimedEvents property that updates the value of _TimedEvents.
        /// </summary>
        public CTimedEvents TimedEvents
        {
            get { return this._TimedEvents; }
            set { this._TimedEvents = value; }
        }

        /// <summary>
        /// GPIOPin property that updates the value of _GPIOPin and its count.
        /// </summary>
        public CGPIOPin[] GPIOPin
        {
            get { return this._GPIOPin; }
            // The count always follows the array length, because GetPayloadData writes the count
            // before the elements. A null array throws here.
            set
            {
                this._GPIOPin = value;
                this._GPIOPinCount = (UInt32)value.Length;
            }
        }

        /// <summary>
        /// Macro property that updates the value of _Macro and its count.
        /// </summary>
        public CMacro[] Macro
        {
            get { return this._Macro; }
            // The count always follows the array length, because GetPayloadData writes the count
            // before the elements. A null array throws here.
            set
            {
                this._Macro = value;
                this._MacroCount = (UInt32)value.Length;
            }
        }

        /// <summary>
        /// OutputGR property that updates the value of _OutputGR and its count.
        /// </summary>
        public COutputGR[] OutputGR
        {
            get { return this._OutputGR; }
            // The count always follows the array length, because GetPayloadData writes the count
            // before the elements. A null array throws here.
            set
            {
                this._OutputGR = value;
                this._OutputGRCount = (UInt32)value.Length;
            }
        }
        #endregion // Public Properties




        #region Constant Fields
        /// <summary>
        /// Maximum allowed value of Name in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 Name_Max
        {
            get { return 256; }
        }
        
        /// <summary>
        /// Minimum allowed value of Name in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 Name_Min
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Default value of Name in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 Name_Default
        {
            get { return 1; }
        }
        
        /// <summary>
        /// Allowed increment value of Name in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 Name_Increment
        {
            get { return 1; }
        }
        
        /// <summary>
        /// Precision of Name in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static byte Name_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Whether or not Name in ASCII format is read-only for compatibility with C++ unmanaged code.
        /// </summary>
        public static bool Name_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// Number of items in array of Name in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 Name_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Description of Name in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static string Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }

        /// <summary>
        /// Message Category ID of Name in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 Name_PropertyID
        {
            // The PropertyID values 0, 154, 203 and 204 are the case labels in GetValue and
            // SetValue, so change them together.
            get { return 0; }
        }
        
        /// <summary>
        /// Maximum allowed value of ID in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967295; }
        }
        
        /// <summary>
        /// Minimum allowed value of ID in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Default value of ID in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Allowed increment value of ID in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        
        /// <summary>
        /// Precision of ID in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Whether or not ID in ASCII format is read-only for compatibility with C++ unmanaged code.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// Number of items in array of ID in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Description of ID in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        /// <summary>
        /// Message Category ID of ID in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 154; }
        }
        
        /// <summary>
        /// Maximum allowed value of FutureData in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get { return 20971520; }
        }
        
        /// <summary>
        /// Minimum allowed value of FutureData in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureData_Min
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Default value of FutureData in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureData_Default
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Allowed increment value of FutureData in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureData_Increment
        {
            get { return 1; }
        }
        
        /// <summary>
        /// Precision of FutureData in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static byte FutureData_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Whether or not FutureData in ASCII format is read-only for compatibility with C++ unmanaged code.
        /// </summary>
        public static bool FutureData_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// Number of items in array of FutureData in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureData_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Description of FutureData in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }

        /// <summary>
        /// Message Category ID of FutureData in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureData_PropertyID
        {
            get { return 203; }
        }
        
        /// <summary>
        /// Maximum allowed value of  FutureDataLength in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureDataLength_Max
        {
            get { return 20971520; }
        }
        
        /// <summary>
        /// Minimum allowed value of  FutureDataLength in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureDataLength_Min
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Default value of  FutureDataLength in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureDataLength_Default
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Allowed increment value of  FutureDataLength in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureDataLength_Increment
        {
            get { return 1; }
        }
        
        /// <summary>
        /// Precision of  FutureDataLength in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static byte FutureDataLength_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Whether or not  FutureDataLength in ASCII format is read-only for compatibility with C++ unmanaged code.
        /// </summary>
        public static bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// Number of items in array of  FutureDataLength in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureDataLength_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Description of  FutureDataLength in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }

        /// <summary>
        /// Message Category ID of  FutureDataLength in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID
        {
            get { return 204; }
        }
        
        #endregion // Constant Fields




        #region Public Methods
        /// <summary>
        /// Populate the properties with the assumed defaults in ASCII format for compatibility with C++ unmanaged code.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            // FutureData is set while FutureDataLength is still 0. An empty array passes the check
            // against it.
            FutureData = new byte[0];
            FutureDataLength = 0;
            Device.SetDefaultValues();
            // The child IDs are set after their SetDefaultValues calls, which would otherwise
            // overwrite them.
            Device.ID = 1;

            // Counts are 0, so these loops create no elements. If a count is raised, each new
            // element gets its index as its ID.
            _BasicMicrophoneCount = 0;
            BasicMicrophone = new CBasicMicrophone[_BasicMicrophoneCount];
            for (int i = 0; i < BasicMicrophone.Length; i++)
            {
                BasicMicrophone[i] = new global::RenneMex.CBasicMicrophone();
                BasicMicrophone[i].ID = (uint)i;
            }

            LocationID.SetDefaultValues();

            TimedEvents.SetDefaultValues();
            TimedEvents.ID = 1;

            _GPIOPinCount = 0;
            GPIOPin = new CGPIOPin[_GPIOPinCount];
            for (int i = 0; i < GPIOPin.Length; i++)
            {
                GPIOPin[i] = new global::RenneMex.CGPIOPin();
                GPIOPin[i].ID = (uint)i;
            }

            _MacroCount = 0;
            Macro = new CMacro[_MacroCount];
            for (int i = 0; i < Macro.Length; i++)
            {
                Macro[i] = new global::RenneMex.CMacro();
                Macro[i].ID = (uint)i;
            }

            _OutputGRCount = 0;
            OutputGR = new COutputGR[_OutputGRCount];
            for (int i = 0; i < OutputGR.Length; i++)
            {
                OutputGR[i] = new global::RenneMex.COutputGR();
                OutputGR[i].ID = (uint)i;
            }
        }

        /// <summary>
        /// Set values of all properties to match that of another object of the same type.
        /// </summary>
        /// <param name="sundancekernel">CSundanceKernel object of which to copy the data from.</param>
        public void SetValues(CSundanceKernel sundancekernel)
        {
            Name = sundancekernel.Name;
            ID = sundancekernel.ID;
            // FutureData is written straight to the field to bypass IsValidFutureData. Through the
            // setter, a source array longer than this object's current FutureDataLength would be
            // rejected, because the length is only copied on the next lines.
            this._SundanceKernel.FutureData = new byte[sundancekernel.FutureData.Length];
            sundancekernel.FutureData.CopyTo(FutureData, 0);
            // This must come after FutureData is copied. The setter clamps values above 20971520
            // and ignores values its validator rejects.
            FutureDataLength = sundancekernel.FutureDataLength;
            Device = new CGRDevice(sundancekernel.Device);

            BasicMicrophone = new CBasicMicrophone[sundancekernel.BasicMicrophone.Length];
            for (int i = 0; i < BasicMicrophone.Length; i++)
            {
                BasicMicrophone[i] = new CBasicMicrophone(sundancekernel.BasicMicrophone[i]);
            }

            LocationID = new CLocationID(sundancekernel.LocationID);
            TimedEvents = new CTimedEvents(sundancekernel.TimedEvents);

            GPIOPin = new CGPIOPin[sundancekernel.GPIOPin.Length];
            for (int i = 0; i < GPIOPin.Length; i++)
            {
                GPIOPin[i] = new CGPIOPin(sundancekernel.GPIOPin[i]);
            }

            Macro = new CMacro[sundancekernel.Macro.Length];
            for (int i = 0; i < Macro.Length; i++)
            {
                Macro[i] = new CMacro(sundancekernel.Macro[i]);
            }

            OutputGR = new COutputGR[sundancekernel.OutputGR.Length];
            for (int i = 0; i < OutputGR.Length; i++)
            {
                OutputGR[i] = new COutputGR(sundancekernel.OutputGR[i]);
            }

        }

        /// <summary>
        /// Equality comparison between two CSundanceKernel objects.
        /// </summary>
        /// <param name="other">CSundanceKernel object with which to compare to.</param>
        /// <returns>Returns true if equivalent and false otherwise.</returns>
        public override bool Equals(object other)
        {
            // Only the length of FutureData is compared, not its bytes. Child arrays are compared
            // element by element and in order.
            return
                other is CSundanceKernel &&
                this._SundanceKernel.Name == ((CSundanceKernel)(other))._SundanceKernel.Name &&
                this._SundanceKernel.ID == ((CSundanceKernel)(other))._SundanceKernel.ID &&
                this._SundanceKernel.FutureDataLength == ((CSundanceKernel)(other))._SundanceKernel.FutureDataLength &&
                this._Device.Equals(((CSundanceKernel)(other))._Device) &&
                this.BasicMicrophoneEquals(((CSundanceKernel)(other))._BasicMicrophone) &&
                this._LocationID.Equals(((CSundanceKernel)(other))._LocationID) &&
                this._TimedEvents.Equals(((CSundanceKernel)(other))._TimedEvents) &&
                this.GPIOPinEquals(((CSundanceKernel)(other))._GPIOPin) &&
                this.MacroEquals(((CSundanceKernel)(other))._Macro) &&
                this.OutputGREquals(((CSundanceKernel)(other))._OutputGR)
                ;
        }
        
        /// <summary>
        /// Simply calls base.GetHashCode().
        /// </summary>
        /// <returns>Returns the Hash code of the current instance.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Formats the CSundanceKernel object by name.
        /// </summary>
        /// <returns>Returns string name of the current instance.</returns>
        public override string ToString()
        {
            string name = this.Name;
            // An unnamed object falls back to the type name from object.ToString.
            if (name == string.Empty)
            {
                name = base.ToString();
            }
            return name;
        }

        /// <summary>
        /// Check whether values in the object are valid, returning false immediately if it encounters an invalid value.
        /// </summary>
        /// <returns>Returns true if all values are within constraints and false otherwise.</returns>
        public virtual bool IsValid()
        {
            return
                IsValidName(this._SundanceKernel.Name) &&
                IsValidID(this._SundanceKernel.ID) &&
                IsValidFutureData(this._SundanceKernel.FutureData) &&
                IsValidFutureDataLength(this._SundanceKernel.FutureDataLength)
                ;
        }

        /// <summary>
        /// Create a payload for creating a buffer to send/pass as an argument.
        /// </summary>
        /// <param name="payload">SPayload struct passed by reference.</param>
        /// <returns>Returns true if successfully populates the SPayload struct and false otherwise.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool replace = true;

            // Type 98 here must match the check in SetPayloadData.
            C1Packet.InitPayload(out payload, 98, 7);

            // Any exception while building the payload makes this method return false. In that
            // case payload may be only partly filled.
            try
            {
                // Name
                C1Packet.SPayload nameanddata = C1Packet.CreateStringPayload(this._SundanceKernel.Name, 0);

                C1Packet.SPayload futuredata;
                C1Packet.InitPayload(out futuredata, 9, (ushort)(1));
								futuredata.Payload = this._SundanceKernel.FutureData;
								C1Packet.CalculatePayloadLength(ref futuredata);

                // Device
                C1Packet.SPayload device;
                this._Device.GetPayloadData(out device);

                UInt32 turbochargerpayloadlength = 0;
                
                C1Packet.SPayload[] basicmicrophone = new C1Packet.SPayload[this._BasicMicrophone.Length];
                for (int i = 0; i < this._BasicMicrophone.Length; i++)
                {
                    this._BasicMicrophone[i].GetPayloadData(out basicmicrophone[i]);
                    turbochargerpayloadlength += basicmicrophone[i].Header.PayloadLength;
                }
                
                C1Packet.SPayload locationid;
                this._LocationID.GetPayloadData(out locationid);

                C1Packet.SPayload timedevents;
                this._TimedEvents.GetPayloadData(out timedevents);

                C1Packet.SPayload[] gpiopin = new C1Packet.SPayload[this._GPIOPin.Length];
                for (int i = 0; i < this._GPIOPin.Length; i++)
                {
                    this._GPIOPin[i].GetPayloadData(out gpiopin[i]);
                    turbochargerpayloadlength += gpiopin[i].Header.PayloadLength;
                }
                
                C1Packet.SPayload[] macro = new C1Packet.SPayload[this._Macro.Length];
                for (int i = 0; i < this._Macro.Length; i++)
                {
                    this._Macro[i].GetPayloadData(out macro[i]);
                    turbochargerpayloadlength += macro[i].Header.PayloadLength;
                }
                
                C1Packet.SPayload[] outputgr = new C1Packet.SPayload[this._OutputGR.Length];
                for (int i = 0; i < this._OutputGR.Length; i++)
                {
                    this._OutputGR[i].GetPayloadData(out outputgr[i]);
                    turbochargerpayloadlength += outputgr[i].Header.PayloadLength;
                }
                

                UInt32 payloadoffset = 0;
                // create the payload data
                UInt32 totalpayloadsize = nameanddata.Header.PayloadLength + 4 +
                                            futuredata.Header.PayloadLength + 4 +
                                            device.Header.PayloadLength + 4 +
                                            locationid.Header.PayloadLength +
                                            timedevents.Header.PayloadLength + 4 +
                                            4 + 4 +
                                            turbochargerpayloadlength;
                payload.Payload = new byte[totalpayloadsize];

                // Each offset advances by Header.PayloadLength after the bytes from
                // PayloadToByteArray are copied, so the two must agree or later fields overlap.
                // The write order must stay identical to the read order in SetPayloadData.
                C1Packet.PayloadToByteArray(nameanddata).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += nameanddata.Header.PayloadLength;
                BitConverter.GetBytes(this._SundanceKernel.ID).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += 4;
								C1Packet.PayloadToByteArray(futuredata).CopyTo(payload.Payload, payloadoffset);
								payloadoffset += futuredata.Header.PayloadLength;
								BitConverter.GetBytes(this._SundanceKernel.FutureDataLength).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += 4;
                
                C1Packet.PayloadToByteArray(device).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += device.Header.PayloadLength;

                BitConverter.GetBytes(this._BasicMicrophoneCount).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += 4;
                
                for (int i = 0; i < basicmicrophone.Length; i++)
                {
                    C1Packet.PayloadToByteArray(basicmicrophone[i]).CopyTo(payload.Payload, payloadoffset);
                    payloadoffset += basicmicrophone[i].Header.PayloadLength;
                }
                
                C1Packet.PayloadToByteArray(locationid).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += locationid.Header.PayloadLength;

                C1Packet.PayloadToByteArray(timedevents).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += timedevents.Header.PayloadLength;

                BitConverter.GetBytes(this._GPIOPinCount).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += 4;
                
                for (int i = 0; i < gpiopin.Length; i++)
                {
                    C1Packet.PayloadToByteArray(gpiopin[i]).CopyTo(payload.Payload, payloadoffset);
                    payloadoffset += gpiopin[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(this._MacroCount).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += 4;
                
                for (int i = 0; i < macro.Length; i++)
                {
                    C1Packet.PayloadToByteArray(macro[i]).CopyTo(payload.Payload, payloadoffset);
                    payloadoffset += macro[i].Header.PayloadLength;
                }
                
                BitConverter.GetBytes(this._OutputGRCount).CopyTo(payload.Payload, payloadoffset);
                payloadoffset += 4;
                
                for (int i = 0; i < outputgr.Length; i++)
                {
                    C1Packet.PayloadToByteArray(outputgr[i]).CopyTo(payload.Payload, payloadoffset);
                    payloadoffset += outputgr[i].Header.PayloadLength;
                }

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                replace = false;
            }

            return replace;
        }

        /// <summary>
        /// Set the payload data given a buffer received from or to send as an argument.
        /// </summary>
        /// <param name="payload">SPayload passed by value containing the data to be replaced.</param>
        /// <param name="isCopy">Boolean indicating whether or not to check if values are valid before setting them.</param>
        /// <param name="sendNotifications">Boolean indicating Whether or not to call the OnPropertyChanged method.</param>
        /// <returns>Returns true if successful and false otherwise.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool replace = true;

            // Only payload type 98 is accepted. This is the type GetPayloadData writes and the
            // node type used in SetLocationNodes.
            if (payload.Header.PayloadType == 98)
            {
                try
                {
                    // Per-property events are switched off during the load. After a successful
                    // load, a single "SundanceKernel" event replaces them. Child objects get
                    // sendNotifications and handle their own events.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }

                    UInt32 offset = 0;
                    C1Packet.SPayload nameanddata = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        Name = Encoding.UTF8.GetString(nameanddata.Payload);
                    }
                    // When isCopy is true, Name, ID and LocationID keep this object's own values.
                    // The offset still advances past them so the following fields stay aligned.
                    if (!isCopy)
                    {
												ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)offset);
										}
                    offset += 4;

                    C1Packet.SPayload futuredata = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The received length is stored first because the FutureData setter rejects an
                    // array longer than the current FutureDataLength. Without this step, a load
                    // into an object whose length is still 0 would drop the data without any
                    // error.
                    FutureDataLength = (UInt32)futuredata.Payload.Length;
                    FutureData = futuredata.Payload;
										// The stored length field then overwrites the temporary
										// value set above, so FutureDataLength ends up as the
										// value carried in the packet rather than the array's
										// length.
										FutureDataLength = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)offset);
										offset += 4;

                    C1Packet.SPayload device = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._Device.SetPayloadData(device, isCopy, sendNotifications);

                    // ReadElementCount throws when the count could not fit in the bytes that
                    // remain. The catch below turns that into a false result instead of allocating
                    // a huge array.
                    this._BasicMicrophoneCount = ReadElementCount(payload.Payload, offset);
                    offset += 4;
                    this._BasicMicrophone = new RenneMex.CBasicMicrophone[this._BasicMicrophoneCount];
                    for (int i = 0; i < (int)this._BasicMicrophoneCount; i++)
                    {
                        C1Packet.SPayload basicmicrophone = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        this.BasicMicrophone[i] = new global::RenneMex.CBasicMicrophone();
                        if(!BasicMicrophone[i].SetPayloadData(basicmicrophone, isCopy, sendNotifications)) { replace = false;  }
                    }
                    
                    // The location payload is always parsed to move the offset forward, even when
                    // isCopy skips applying it.
                    C1Packet.SPayload locationid = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        this._LocationID.SetPayloadData(locationid, isCopy, sendNotifications);
                    }

                    C1Packet.SPayload timedevents = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._TimedEvents.SetPayloadData(timedevents, isCopy, sendNotifications);

                    this._GPIOPinCount = ReadElementCount(payload.Payload, offset);
                    offset += 4;
                    this._GPIOPin = new RenneMex.CGPIOPin[this._GPIOPinCount];
                    for (int i = 0; i < (int)this._GPIOPinCount; i++)
                    {
                        C1Packet.SPayload gpiopin = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        this.GPIOPin[i] = new global::RenneMex.CGPIOPin();
                        if(!GPIOPin[i].SetPayloadData(gpiopin, isCopy, sendNotifications)) { replace = false;  }
                    }
                    
                    this._MacroCount = ReadElementCount(payload.Payload, offset);
                    offset += 4;
                    this._Macro = new RenneMex.CMacro[this._MacroCount];
                    for (int i = 0; i < (int)this._MacroCount; i++)
                    {
                        C1Packet.SPayload macro = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        this.Macro[i] = new global::RenneMex.CMacro();
                        if(!Macro[i].SetPayloadData(macro, isCopy, sendNotifications)) { replace = false;  }
                    }
                    
                    this._OutputGRCount = ReadElementCount(payload.Payload, offset);
                    offset += 4;
                    this._OutputGR = new RenneMex.COutputGR[this._OutputGRCount];
                    for (int i = 0; i < (int)this._OutputGRCount; i++)
                    {
                        C1Packet.SPayload outputgr = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        this.OutputGR[i] = new global::RenneMex.COutputGR();
                        if(!OutputGR[i].SetPayloadData(outputgr, isCopy, sendNotifications)) { replace = false;  }
                    }
                    

                    if(!sendNotifications)
                    {
                        this._SendNotification = true;
                        OnPropertyChanged("SundanceKernel");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    replace = false;
                }
            }
            else
            {
                replace = false;
            }

            return replace;
        }
        
        /// <summary>
        /// Set the Location ID nodes for every Object underneath this Object, adding faux self Locationid Node if desired..
        /// </summary>
        /// <param name="nodes">CIDNode array argument to be used as base.</param>
        /// <param name="addNode">Boolean indicating whether or not to add faux self Location ID Node to the Location ID and its children.</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // Appends a node for this object to the parent's path and stores the result as this
            // object's LocationID. For example, a parent path [A, B] becomes [A, B, self] with
            // Count 3. The node uses the current ID, so ID must be set before this call.
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 98; // SUNDANCE_TURBOCHARGER;

                // A new array is built, so the caller's nodes array is not altered.
                CIDNode[] nodes2 = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    nodes2[i] = nodes[i];
                }
                nodes2[nodes2.Length - 1] = node;

                LocationID.VersionNumber = 1;
                // Count is stored as a byte, so a path longer than 255 nodes is truncated by this
                // cast.
                LocationID.Count = (byte)(nodes2.Length);
                LocationID.IDNode = nodes2;

                // TotalSize is taken from the serialized LocationID, so it is recomputed after
                // IDNode and Count change.
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // Device
            this._Device.SetLocationNodes(LocationID.IDNode, true);

            // BasicMicrophone
            foreach(CBasicMicrophone basicmicrophone in this._BasicMicrophone)
            {
                basicmicrophone.SetLocationNodes(LocationID.IDNode, true);
            }

            // TimedEvents
            this._TimedEvents.SetLocationNodes(LocationID.IDNode, true);

            // GPIOPin
            foreach(CGPIOPin gpiopin in this._GPIOPin)
            {
                gpiopin.SetLocationNodes(LocationID.IDNode, true);
            }

            // Macro
            foreach(CMacro macro in this._Macro)
            {
                macro.SetLocationNodes(LocationID.IDNode, true);
            }

            // OutputGR
            foreach(COutputGR outputgr in this._OutputGR)
            {
                outputgr.SetLocationNodes(LocationID.IDNode, true);
            }

        }
        
        /// <summary>
        /// Recursive function to find the object specified by Location ID, returns null if not found.
        /// </summary>
        /// <param name="locationid">CLocationID argument that specifies an object to return.</param>
        /// <returns>returns and object that represents the Location ID that was passed into the function.</returns>
        /// <remarks>Example Usage: object specificobject = SundanceKernelObject.GetLocalObject(const CLocationID);</remarks>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;

            CLocationID tempcompareid = LocationID;

            // The current LocationID must me less than or equal to the passed in LocationID
            if (tempcompareid.Count <= locationid.Count)
            {
                bool foundcomparison = true;

                // Compare each Location ID
                for (ushort i = 0; i < tempcompareid.Count; i++)
                {
                    if (!tempcompareid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        foundcomparison = false;
                        break;
                    }
                }

                if (foundcomparison)
                {
                    // If we are looking for a child object
                    if (locationid.Count > tempcompareid.Count)
                    {
                        // Children are tried in order: Device, microphones, TimedEvents, GPIO
                        // pins, macros, outputs. The first non-null result wins.
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // if the current Location ID is the object being sought
                        obj = this;
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Recursive function to set the object specified by Location ID.
        /// </summary>
        /// <param name="locationid">CLocationID argument that specifies an object to replace with parameter below.</param>
        /// <param name="obj">object argument that represents the Location ID that was passed into the function.</param>
        /// <returns>Returns true if able to successfully and false otherwise.</returns>
        /// <remarks>Example Usage: bool success = SundanceKernelObject.SetLocalObject(const CLocationID, object valueobject);</remarks>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool replace = false;

            CLocationID tempcompareid = LocationID;

            // The current LocationID must me less than or equal to the passed in LocationID
            if (tempcompareid.Count <= locationid.Count)
            {
                bool foundcomparison = true;

                // Compare each Location ID
                for (ushort i = 0; i < tempcompareid.Count; i++)
                {
                    if (!tempcompareid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        foundcomparison = false;
                        break;
                    }
                }

                if (foundcomparison)
                {
                    // If we are looking for a child object
                    if (locationid.Count > tempcompareid.Count)
                    {
                        replace = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // if the current Location ID is the object being sought
                        if (obj is CSundanceKernel)
                        {
                            // Values are copied into this instance rather than replacing it, so
                            // references to this object stay valid. The copy includes the source's
                            // LocationID and replaces Device, TimedEvents and the arrays with new
                            // copies.
                            this.SetValues((CSundanceKernel)obj);
                            replace = true;
                        }
                    }
                }
            }

            return replace;
        }

        /// <summary>
        /// Recursive function to find the value of a property/field.
        /// </summary>
        /// <param name="locationid">CLocationID object specifying which value to return.</param>
        /// <param name="propertyid">Message Category ID specifying the property the return value should come from.</param>
        /// <returns>Returns the value as an object or returns null if not found.</returns>
        /// <remarks>Example Usage: object returnVariable = SundanceKernelObject.GetValue(CLocationID, returnVariable);</remarks>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object returnedValue = null;

            object returnedObject = GetLocalObject(locationid);
            if (null != returnedObject)
            {
							// When the path resolves to this object, an unknown propertyid leaves
							// the result null.
							if (returnedObject is CSundanceKernel)
							{
								switch (propertyid)
								{
									case 0: // Name
										returnedValue = Name;
										break;
									case 154: // ID
										returnedValue = ID;
										break;
									case 203: // FutureData
										returnedValue = FutureData;
										break;
									case 204: // FutureDataLength
										returnedValue = FutureDataLength;
										break;
								}
							}

                // Descendants get the full locationid and resolve it again themselves.
                if (returnedObject is CGRDevice)
                {
                    returnedValue = ((CGRDevice)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CEthernetValues)
                {
                    returnedValue = ((CEthernetValues)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CSerialPort)
                {
                    returnedValue = ((CSerialPort)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CDanteCardInfo)
                {
                    returnedValue = ((CDanteCardInfo)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CBasicMicrophone)
                {
                    returnedValue = ((CBasicMicrophone)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CAutomaticGainControl)
                {
                    returnedValue = ((CAutomaticGainControl)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CFilter)
                {
                    returnedValue = ((CFilter)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CGate)
                {
                    returnedValue = ((CGate)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CNoiseCancellation)
                {
                    returnedValue = ((CNoiseCancellation)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CTimedEvents)
                {
                    returnedValue = ((CTimedEvents)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CTimedEvent)
                {
                    returnedValue = ((CTimedEvent)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CGPIOPin)
                {
                    returnedValue = ((CGPIOPin)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CMacro)
                {
                    returnedValue = ((CMacro)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CCommand)
                {
                    returnedValue = ((CCommand)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CCommandString)
                {
                    returnedValue = ((CCommandString)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is COutputGR)
                {
                    returnedValue = ((COutputGR)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CCompressor)
                {
                    returnedValue = ((CCompressor)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CDelay)
                {
                    returnedValue = ((CDelay)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CGraphicEqualizer)
                {
                    returnedValue = ((CGraphicEqualizer)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CEQBand)
                {
                    returnedValue = ((CEQBand)returnedObject).GetValue(locationid, propertyid);
                }
                if (returnedObject is CLimiter)
                {
                    returnedValue = ((CLimiter)returnedObject).GetValue(locationid, propertyid);
                }
            }

            return returnedValue;
        }

        /// <summary>
        /// Recursive function to set the value of a property/field.
        /// </summary>
        /// <param name="locationid">LocationID specifying which value to set.</param>
        /// <param name="propertyid">Message Category ID specifying the property the return value should come from.</param>
        /// <param name="value">the value to replace the value that is in the object being specified.</param>
        /// <returns>Returns true if able to determine which value should be replaced and if it is valid otherwise returns false.</returns>
        /// <remarks>Example Usage: bool replaced = SundanceKernelObject.SetValue(CLocationID, propertyid, valueVariable);</remarks>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool replace = false;

            object returnedObject = GetLocalObject(locationid);
            if (null != returnedObject)
            {
                // message should be directed to this object
                if (returnedObject is CSundanceKernel)
                {
										switch (propertyid)
										{
											case 0: // Name
												// Convert and the byte[] cast throw on values they
												// cannot convert. Those exceptions are not caught
												// here.
												Name = Convert.ToString(value);
												break;
											case 154: // ID
												ID = Convert.ToUInt32(value);
												break;
											case 203: // FutureData
												FutureData = (byte[])value;
												break;
											case 204: // FutureDataLength
												FutureDataLength = Convert.ToUInt32(value);
												break;
										}
										// True is returned once the path resolves here, whatever
										// the propertyid. A value refused by a setter's validation
										// is left unchanged without any error.
										replace = true;
									}
                else
                {
                    // GetLocalObject can return any nested descendant, so types that are not
                    // direct children of this class also appear in this dispatch.
                    if (returnedObject is CGRDevice)
                    {
                        replace = ((CGRDevice)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CEthernetValues)
                    {
                        replace = ((CEthernetValues)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CSerialPort)
                    {
                        replace = ((CSerialPort)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CDanteCardInfo)
                    {
                        replace = ((CDanteCardInfo)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CBasicMicrophone)
                    {
                        replace = ((CBasicMicrophone)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CAutomaticGainControl)
                    {
                        replace = ((CAutomaticGainControl)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CFilter)
                    {
                        replace = ((CFilter)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CGate)
                    {
                        replace = ((CGate)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CNoiseCancellation)
                    {
                        replace = ((CNoiseCancellation)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CTimedEvents)
                    {
                        replace = ((CTimedEvents)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CTimedEvent)
                    {
                        replace = ((CTimedEvent)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CGPIOPin)
                    {
                        replace = ((CGPIOPin)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CMacro)
                    {
                        replace = ((CMacro)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CCommand)
                    {
                        replace = ((CCommand)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CCommandString)
                    {
                        replace = ((CCommandString)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is COutputGR)
                    {
                        replace = ((COutputGR)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CFilter)
                    {
                        replace = ((CFilter)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CCompressor)
                    {
                        replace = ((CCompressor)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CDelay)
                    {
                        replace = ((CDelay)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CGraphicEqualizer)
                    {
                        replace = ((CGraphicEqualizer)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CEQBand)
                    {
                        replace = ((CEQBand)returnedObject).SetValue(locationid, propertyid, value);
								}
                    if (returnedObject is CLimiter)
                    {
                        replace = ((CLimiter)returnedObject).SetValue(locationid, propertyid, value);
								}
                }
            }

            return replace;
        }
        #endregion // Public Methods




        #region Valid Methods
        /// <summary>
        /// Check whether value is valid.
        /// </summary>
        /// <param name="name">string value to compare.</param>
        /// <returns>Returns true if valid and false otherwise.</returns>
        protected bool IsValidName(string name)
        {
            bool valid = true;

            // Length is counted in UTF-16 characters, not encoded bytes. With Name_Min at 0, the
            // empty string is valid.
            if (name == null || name.Length < CSundanceKernel.Name_Min || name.Length > 256)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Check whether value is valid.
        /// </summary>
        /// <param name="id">uint value to compare.</param>
        /// <returns>Returns true if valid and false otherwise.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if (id < CSundanceKernel.ID_Min || id > UInt32.MaxValue)
            {
                valid = false;
            }
            else if ((id % CSundanceKernel.ID_Increment) != 0 && id != UInt32.MaxValue)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Check whether value is valid.
        /// </summary>
        /// <param name="futuredata">byte array value to compare.</param>
        /// <returns>Returns true if valid and false otherwise.</returns>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool valid = true;

            // The data may not be longer than the FutureDataLength currently stored. This makes
            // the order of assignment matter to every caller.
            if (futuredata.Length > this._SundanceKernel.FutureDataLength || futuredata.Length > 20971520)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Check whether value is valid.
        /// </summary>
        /// <param name="futuredatalength">uint value to compare.</param>
        /// <returns>Returns true if valid and false otherwise.</returns>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool valid = true;

            if (futuredatalength < CSundanceKernel.FutureDataLength_Min || futuredatalength > 20971520)
            {
                valid = false;
            }
            else if ((futuredatalength % CSundanceKernel.FutureDataLength_Increment) != 0 && futuredatalength != 20971520)
            {
                valid = false;
            }

            return valid;
        }

        
        #endregion


        #region Private Members
        /// <summary>
        /// Reads a 4-byte element count at offset and rejects it if it is larger than the bytes
        /// left after the count. For example, with 100 bytes of data and offset 60, 36 bytes
        /// remain, so a count of 37 throws. The subtraction is done in long so it cannot wrap below
        /// zero.
        /// </summary>
        private static UInt32 ReadElementCount(byte[] data, UInt32 offset)
        {
            UInt32 count = BitConverter.ToUInt32(data, (int)offset);
            long remaining = (long)data.Length - offset - 4;
            if (count > remaining)
            {
                throw new ArgumentOutOfRangeException("data", "Element count exceeds the remaining payload data.");
            }
            return count;
        }

        private void SetBasicMicrophoneArray()
        {
            this._BasicMicrophone = new RenneMex.CBasicMicrophone[this._BasicMicrophoneCount];
            for (int i = 0; i < this._BasicMicrophoneCount; i++)
            {
                this._BasicMicrophone[i] = new RenneMex.CBasicMicrophone();
            }
        }

        private void SetGPIOPinArray()
        {
            this._GPIOPin = new RenneMex.CGPIOPin[this._GPIOPinCount];
            for (int i = 0; i < this._GPIOPinCount; i++)
            {
                this._GPIOPin[i] = new RenneMex.CGPIOPin();
            }
        }

        private void SetMacroArray()
        {
            this._Macro = new RenneMex.CMacro[this._MacroCount];
            for (int i = 0; i < this._MacroCount; i++)
            {
                this._Macro[i] = new RenneMex.CMacro();
            }
        }

        private void SetOutputGRArray()
        {
            this._OutputGR = new RenneMex.COutputGR[this._OutputGRCount];
            for (int i = 0; i < this._OutputGRCount; i++)
            {
                this._OutputGR[i] = new RenneMex.COutputGR();
            }
        }

        #endregion // Private Members

        
        #region Equality Checks
        public bool DeviceEquals(CGRDevice other)
        {
            return this._Device.Equals(other);;
        }
        
        public bool BasicMicrophoneEquals(CBasicMicrophone[] other)
        {
            bool equals = true;

            // Arrays of different length are unequal. Two empty arrays are equal, and a null
            // argument throws.
            if (this._BasicMicrophone.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                equals = this._BasicMicrophone[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }

            return equals;
        }
        
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);;
        }
        
        public bool TimedEventsEquals(CTimedEvents other)
        {
            return this._TimedEvents.Equals(other);;
        }
        
        public bool GPIOPinEquals(CGPIOPin[] other)
        {
            bool equals = true;

            if (this._GPIOPin.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                equals = this._GPIOPin[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }

            return equals;
        }
        
        public bool MacroEquals(CMacro[] other)
        {
            bool equals = true;

            if (this._Macro.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                equals = this._Macro[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }

            return equals;
        }
        
        public bool OutputGREquals(COutputGR[] other)
        {
            bool equals = true;

            if (this._OutputGR.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                equals = this._OutputGR[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }

            return equals;
        }
        
        #endregion // Equality Checks

        
        #region Get/SetLocalObject Methods
        /// <summary>
        /// Recursive function to find the object that the Location ID is pointing to.
        /// </summary>
        /// <param name="locationid">CLocationID structure that will indicate which object to return.</param>
        /// <returns>Returns object if found and otherwise returns null.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            // Each child is searched only while nothing has been found yet, so the order here
            // decides which object wins if two paths match.
            if (null == obj) obj = this._Device.GetLocalObject(locationid);
            if (null == obj)
            {
                for (int i = 0; i < this._BasicMicrophone.Length; i++)
                {
                    obj = this._BasicMicrophone[i].GetLocalObject(locationid);
                    if (null != obj) break;
                }
            }
            if (null == obj) obj = this._TimedEvents.GetLocalObject(locationid);
            if (null == obj)
            {
                for (int i = 0; i < this._GPIOPin.Length; i++)
                {
                    obj = this._GPIOPin[i].GetLocalObject(locationid);
                    if (null != obj) break;
                }
            }
            if (null == obj)
            {
                for (int i = 0; i < this._Macro.Length; i++)
                {
                    obj = this._Macro[i].GetLocalObject(locationid);
                    if (null != obj) break;
                }
            }
            if (null == obj)
            {
                for (int i = 0; i < this._OutputGR.Length; i++)
                {
                    obj = this._OutputGR[i].GetLocalObject(locationid);
                    if (null != obj) break;
                }
            }

            return obj;
        }
        
        /// <summary>
        /// Recursive function to set the object that the Location ID is pointing to.
        /// </summary>
        /// <param name="locationid">CLocationID structure that will indicate which object to set.</param>
        /// <param name="obj">object that will be set that will depend on CLocationID parameter provided.</param>
        /// <returns>Returns true if successful and false otherwise.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool objectset = false;
            // The same child order as GetLocalObjectFromChild is used. The search stops at the
            // first child that accepts the object.
            if (!objectset) objectset = this._Device.SetLocalObject(locationid, obj);
            if (!objectset)
            {
                for (int i = 0; i < this._BasicMicrophone.Length; i++)
                {
                    objectset = this._BasicMicrophone[i].SetLocalObject(locationid, obj);
                    if (objectset) break;
                }
            }
            if (!objectset) objectset = this._TimedEvents.SetLocalObject(locationid, obj);
            if (!objectset)
            {
                for (int i = 0; i < this._GPIOPin.Length; i++)
                {
                    objectset = this._GPIOPin[i].SetLocalObject(locationid, obj);
                    if (objectset) break;
                }
            }
            if (!objectset)
            {
                for (int i = 0; i < this._Macro.Length; i++)
                {
                    objectset = this._Macro[i].SetLocalObject(locationid, obj);
                    if (objectset) break;
                }
            }
            if (!objectset)
            {
                for (int i = 0; i < this._OutputGR.Length; i++)
                {
                    objectset = this._OutputGR[i].SetLocalObject(locationid, obj);
                    if (objectset) break;
                }
            }

            return objectset;
        }
        
        #endregion // Get/SetLocalObject Methods
        
        #region Events
        /// <summary>
        /// Event used to Publish/Subscribe for MVVM
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Event used to Publish/Subscribe for MVVM
        /// </summary>
        /// <param name="name">name of the property that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only while _SendNotification is on, which SetPayloadData turns off
            // during a silent load.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // Events
    }
}
