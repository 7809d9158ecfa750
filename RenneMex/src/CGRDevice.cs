using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// RmrProtocol CGRDevice
    /// </summary>
    public class CGRDevice : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// CGRDevice data structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SGRDevice
        {
            /// <summary>
            /// GetPayloadData and SetPayloadData write and read the wire layout field by field, not
            /// from this struct, so field order here does not set the payload order.
            /// </summary>
            public string Name;
            public string SerialNumber;
            public byte CountryCode;
            public uint ErrorLogMask;
            public string MacAddress;
            public uint ObjectID;
            public byte Index;
            public uint ID;
            public byte Redundant;
            public byte SafetyMute;
            public byte ExpansionCardType;
            public byte[] FutureData;
            public uint FutureDataLength;
            public byte TelnetEnable;
            public int TelnetPort;
            public string[] IPMask;
            public uint DeviceID;
            public ushort DeviceType;
            public string AmpDSPVersion;
            public string DeviceVersion;
            public string FpgaVersion;
            public string HostDSPVersion;
            public string SatDSPVersion;
            public string TelcoDSPVersion;
            public ushort DanteCustEvtListenPort;
            public ushort DanteCustEvtDestinationPort;
            public string DanteCustEvtMulticastIPAddress;
            public string VirtualDID;
            public ushort DanteChannelCount;
        }

        /// <summary>
        /// _GRDevice is a struct held by value, so _GRDevice.X assignments change this instance
        /// directly. The string and array members inside it are still references.
        /// </summary>
        private SGRDevice _GRDevice;
        private CEthernetValues _EthernetValuesObject = new CEthernetValues();
        private CLocationID _LocationID = new CLocationID();
        private CSerialPort _SerialPort = new CSerialPort();
        /// <summary>
        /// The device always has exactly two card slots. The index checks, SetDefaultValues,
        /// SetValues, Equals and both payload methods all assume 2.
        /// </summary>
        private CDanteCardInfo[] _DanteCardInfo = new CDanteCardInfo[2];
        private CRedundantDevInfo _RedundantDevInfo = new CRedundantDevInfo();

        /// <summary>
        /// Constructor for CGRDevice
        /// </summary>
        public CGRDevice()
        {
            // Every string and array field gets a non-null value here before SetDefaultValues
            // runs, so none starts null even if an override of SetDefaultValues leaves some out.
            _GRDevice.Name = String.Empty;
            _GRDevice.SerialNumber = String.Empty;
            _GRDevice.MacAddress = String.Empty;
            _GRDevice.FutureDataLength = 0;
            _GRDevice.FutureData = new byte[_GRDevice.FutureDataLength];
            _GRDevice.IPMask = new string[8];
            _GRDevice.IPMask[0] = String.Empty;
            _GRDevice.IPMask[1] = String.Empty;
            _GRDevice.IPMask[2] = String.Empty;
            _GRDevice.IPMask[3] = String.Empty;
            _GRDevice.IPMask[4] = String.Empty;
            _GRDevice.IPMask[5] = String.Empty;
            _GRDevice.IPMask[6] = String.Empty;
            _GRDevice.IPMask[7] = String.Empty;
            _GRDevice.AmpDSPVersion = String.Empty;
            _GRDevice.DeviceVersion = String.Empty;
            _GRDevice.FpgaVersion = String.Empty;
            _GRDevice.HostDSPVersion = String.Empty;
            _GRDevice.SatDSPVersion = String.Empty;
            _GRDevice.TelcoDSPVersion = String.Empty;
            _GRDevice.DanteCustEvtMulticastIPAddress = String.Empty;
            _GRDevice.VirtualDID = String.Empty;
            // Both card slots must exist before SetDefaultValues and the payload methods call into
            // them.
            _DanteCardInfo[0] = new CDanteCardInfo();
            _DanteCardInfo[1] = new CDanteCardInfo();
            // SetDefaultValues is virtual, and calling it from the constructor runs an override
            // before the derived class's constructor body.
            this.SetDefaultValues();
        }

        /// <summary>
        /// CGRDevice copy constructor
        /// </summary>
        /// <param name="grdevice">Object which will be deep copied over to this new instance.</param>
        public CGRDevice(CGRDevice grdevice)
            : this()
        {
            // this() first builds every sub-object with defaults. SetValues then overwrites each
            // field and replaces the sub-objects. A null grdevice throws NullReferenceException.
            this.SetValues(grdevice);
        }

        /// <summary>
        /// CGRDevice deconstructor
        /// </summary>
        ~CGRDevice()
        {
        }

        #region Name

        /// <summary>
        /// Accessor method to Name.
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        public string Name
        {
            get
            {
                return _GRDevice.Name;
            }
            set
            {
                string temp = value;
                if (this.IsValidName(temp))
                {
                    _GRDevice.Name = temp;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Name max property
        /// </summary>
        public static uint Name_Max
        {
            // For string properties, Min and Max bound the length in characters, as checked in the
            // IsValid methods.
            get { return 256; }
        }

        /// <summary>
        /// Name min property
        /// </summary>
        public static uint Name_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Name default property
        /// </summary>
        public static uint Name_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Name increment property
        /// </summary>
        public static uint Name_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Name precision property
        /// </summary>
        public static byte Name_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Name read only property
        /// </summary>
        public static bool Name_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// Name ArrayCount property
        /// </summary>
        public static uint Name_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Name Description property
        /// </summary>
        public static string Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }
        
        /// <summary>
        /// Name PropertyID property
        /// </summary>
        public static uint Name_PropertyID
        {
            // GetValue and SetValue switch on these ids as literals, not on these properties, so a
            // changed id must be changed there too.
            get { return 0; }
        }

        #endregion Name

        #region SerialNumber

        /// <summary>
        /// Accessor method to SerialNumber.
        /// SerialNumber returns the serial number of the object.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _GRDevice.SerialNumber;
            }
            set
            {
                string temp = value;
                if (this.IsValidSerialNumber(temp))
                {
                    _GRDevice.SerialNumber = temp;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        /// <summary>
        /// SerialNumber max property
        /// </summary>
        public static uint SerialNumber_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// SerialNumber min property
        /// </summary>
        public static uint SerialNumber_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// SerialNumber default property
        /// </summary>
        public static uint SerialNumber_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// SerialNumber increment property
        /// </summary>
        public static uint SerialNumber_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// SerialNumber precision property
        /// </summary>
        public static byte SerialNumber_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// SerialNumber read only property
        /// </summary>
        public static bool SerialNumber_ReadOnly
        {
            // ReadOnly is metadata only; the SerialNumber setter, SetValue and SetPayloadData
            // still write the value.
            get { return true; }
        }
        
        /// <summary>
        /// SerialNumber ArrayCount property
        /// </summary>
        public static uint SerialNumber_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// SerialNumber Description property
        /// </summary>
        public static string SerialNumber_Description
        {
            get { return "SerialNumber returns the serial number of the object."; }
        }
        
        /// <summary>
        /// SerialNumber PropertyID property
        /// </summary>
        public static uint SerialNumber_PropertyID
        {
            get { return 108; }
        }

        #endregion SerialNumber

        #region CountryCode

        /// <summary>
        /// Accessor method to CountryCode.
        /// CountryCode will set the country code for the device. 
        /// 1 = US, 
        /// 2 = Europe, 
        /// 3 = Mexico, 
        /// 4 = Australia, 
        /// 5 = South Africa, 
        /// 6 = Japan, 
        /// 7 = Brazil, 
        /// 8 = South Korea, 
        /// 9 = China, 
        /// 10 = Singapore, 
        /// 11 = Taiwan, 
        /// 12 = New Zealand, 
        /// 13 = India, 
        /// 14 = Hong Kong, 
        /// 15 = Malaysia, 
        /// 16 = Argentina.
        /// </summary>
        public byte CountryCode
        {
            get
            {
                return _GRDevice.CountryCode;
            }
            set
            {
                byte temp = value;

                // Out-of-range codes are clamped rather than rejected, so 0 becomes 1 and 200
                // becomes 16. The literals 16 and 1 duplicate CountryCode_Max and CountryCode_Min
                // and must change with them.
                if (temp > 16)
                    temp = 16;

                if (temp < 1)
                    temp = 1;

                if (IsValidCountryCode(temp))
                {
                    _GRDevice.CountryCode = temp;
                    OnPropertyChanged("CountryCode");
                }
            }
        }

        /// <summary>
        /// CountryCode max property
        /// </summary>
        public static byte CountryCode_Max
        {
            get { return 16; }
        }

        /// <summary>
        /// CountryCode min property
        /// </summary>
        public static byte CountryCode_Min
        {
            get { return 1; }
        }

        /// <summary>
        /// CountryCode default property
        /// </summary>
        public static byte CountryCode_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// CountryCode increment property
        /// </summary>
        public static byte CountryCode_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// CountryCode precision property
        /// </summary>
        public static byte CountryCode_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// CountryCode read only property
        /// </summary>
        public static bool CountryCode_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// CountryCode ArrayCount property
        /// </summary>
        public static uint CountryCode_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// CountryCode Description property
        /// </summary>
        public static string CountryCode_Description
        {
            get { return "CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina."; }
        }
        
        /// <summary>
        /// CountryCode PropertyID property
        /// </summary>
        public static uint CountryCode_PropertyID
        {
            get { return 111; }
        }

        #endregion CountryCode

        #region ErrorLogMask

        /// <summary>
        /// Accessor method to ErrorLogMask.
        /// ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 
        /// 0x00000000 = None, 
        /// 0x00000001 = Reset, 
        /// 0x00000002 = Errors, 
        /// 0x00000004 = Password Access, 
        /// 0x00000008 = Telco On/Off, 
        /// 0x00000010 = Dial, 
        /// 0x00000020 = Call Duration, 
        /// 0x00000040 = System Checks, 
        /// 0x00000080 = Firmware Download, 
        /// 0x00000200 = Default, 
        /// 0x00001000 = Safety Mute, 
        /// 0x00002000 = Macro Execution, 
        /// 0x00004000 = Preset Execution, 
        /// 0x00008000 = Audio Clipping, 
        /// 0x00010000 = Microphone Gains, 
        /// 0x00020000 = Processor Gains, 
        /// 0x00040000 = Fader Gains, 
        /// 0x00080000 = Telco Gains, 
        /// 0x00100000 = Power Amp. Gains, 
        /// 0x00200000 = Power Amp. Errors, 
        /// 0x00400000 = Caller ID, 
        /// 0x00800000 = SIP Message Log.
        /// </summary>
        public uint ErrorLogMask
        {
            get
            {
                return _GRDevice.ErrorLogMask;
            }
            set
            {
                uint temp = value;

                if (temp > UInt32.MaxValue)
                    temp = UInt32.MaxValue;

                if (temp < (uint)0)
                    temp = (uint)0;

                if (IsValidErrorLogMask(temp))
                {
                    _GRDevice.ErrorLogMask = temp;
                    OnPropertyChanged("ErrorLogMask");
                }
            }
        }

        /// <summary>
        /// ErrorLogMask max property
        /// </summary>
        public static uint ErrorLogMask_Max
        {
            get { return UInt32.MaxValue; }
        }

        /// <summary>
        /// ErrorLogMask min property
        /// </summary>
        public static uint ErrorLogMask_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ErrorLogMask default property
        /// </summary>
        public static uint ErrorLogMask_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ErrorLogMask increment property
        /// </summary>
        public static uint ErrorLogMask_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ErrorLogMask precision property
        /// </summary>
        public static byte ErrorLogMask_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ErrorLogMask read only property
        /// </summary>
        public static bool ErrorLogMask_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// ErrorLogMask ArrayCount property
        /// </summary>
        public static uint ErrorLogMask_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// ErrorLogMask Description property
        /// </summary>
        public static string ErrorLogMask_Description
        {
            get { return "ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 0x00000000 = None, 0x00000001 = Reset, 0x00000002 = Errors, 0x00000004 = Password Access, 0x00000008 = Telco On/Off, 0x00000010 = Dial, 0x00000020 = Call Duration, 0x00000040 = System Checks, 0x00000080 = Firmware Download, 0x00000200 = Default, 0x00001000 = Safety Mute, 0x00002000 = Macro Execution, 0x00004000 = Preset Execution, 0x00008000 = Audio Clipping, 0x00010000 = Microphone Gains, 0x00020000 = Processor Gains, 0x00040000 = Fader Gains, 0x00080000 = Telco Gains, 0x00100000 = Power Amp. Gains, 0x00200000 = Power Amp. Errors, 0x00400000 = Caller ID, 0x00800000 = SIP Message Log."; }
        }
        
        /// <summary>
        /// ErrorLogMask PropertyID property
        /// </summary>
        public static uint ErrorLogMask_PropertyID
        {
            get { return 112; }
        }

        #endregion ErrorLogMask

        #region MacAddress

        /// <summary>
        /// Accessor method to MacAddress.
        /// MacAddress will hold the Mac address of the ethernet port of the device.
        /// </summary>
        public string MacAddress
        {
            get
            {
                return _GRDevice.MacAddress;
            }
            set
            {
                string temp = value;
                if (this.IsValidMacAddress(temp))
                {
                    _GRDevice.MacAddress = temp;
                    OnPropertyChanged("MacAddress");
                }
            }
        }

        /// <summary>
        /// MacAddress max property
        /// </summary>
        public static uint MacAddress_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// MacAddress min property
        /// </summary>
        public static uint MacAddress_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// MacAddress default property
        /// </summary>
        public static uint MacAddress_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// MacAddress increment property
        /// </summary>
        public static uint MacAddress_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// MacAddress precision property
        /// </summary>
        public static byte MacAddress_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// MacAddress read only property
        /// </summary>
        public static bool MacAddress_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// MacAddress ArrayCount property
        /// </summary>
        public static uint MacAddress_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// MacAddress Description property
        /// </summary>
        public static string MacAddress_Description
        {
            get { return "MacAddress will hold the Mac address of the ethernet port of the device."; }
        }
        
        /// <summary>
        /// MacAddress PropertyID property
        /// </summary>
        public static uint MacAddress_PropertyID
        {
            get { return 118; }
        }

        #endregion MacAddress

        #region ObjectID

        /// <summary>
        /// Accessor method to ObjectID.
        /// ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                return _GRDevice.ObjectID;
            }
            set
            {
                uint temp = value;

                if (temp > UInt32.MaxValue)
                    temp = UInt32.MaxValue;

                if (temp < (uint)0)
                    temp = (uint)0;

                if (IsValidObjectID(temp))
                {
                    _GRDevice.ObjectID = temp;
                    OnPropertyChanged("ObjectID");
                }
            }
        }

        /// <summary>
        /// ObjectID max property
        /// </summary>
        public static uint ObjectID_Max
        {
            get { return UInt32.MaxValue; }
        }

        /// <summary>
        /// ObjectID min property
        /// </summary>
        public static uint ObjectID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ObjectID default property
        /// </summary>
        public static uint ObjectID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ObjectID increment property
        /// </summary>
        public static uint ObjectID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ObjectID precision property
        /// </summary>
        public static byte ObjectID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ObjectID read only property
        /// </summary>
        public static bool ObjectID_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// ObjectID ArrayCount property
        /// </summary>
        public static uint ObjectID_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// ObjectID Description property
        /// </summary>
        public static string ObjectID_Description
        {
            get { return "ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things."; }
        }
        
        /// <summary>
        /// ObjectID PropertyID property
        /// </summary>
        public static uint ObjectID_PropertyID
        {
            get { return 143; }
        }

        #endregion ObjectID

        #region Index

        /// <summary>
        /// Accessor method to Index.
        /// Index is the value used to order a set of objects.
        /// </summary>
        public byte Index
        {
            get
            {
                return _GRDevice.Index;
            }
            set
            {
                byte temp = value;

                if (temp > byte.MaxValue)
                    temp = byte.MaxValue;

                if (temp < (byte)0)
                    temp = (byte)0;

                if (IsValidIndex(temp))
                {
                    _GRDevice.Index = temp;
                    OnPropertyChanged("Index");
                }
            }
        }

        /// <summary>
        /// Index max property
        /// </summary>
        public static byte Index_Max
        {
            get { return byte.MaxValue; }
        }

        /// <summary>
        /// Index min property
        /// </summary>
        public static byte Index_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Index default property
        /// </summary>
        public static byte Index_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Index increment property
        /// </summary>
        public static byte Index_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Index precision property
        /// </summary>
        public static byte Index_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Index read only property
        /// </summary>
        public static bool Index_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// Index ArrayCount property
        /// </summary>
        public static uint Index_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Index Description property
        /// </summary>
        public static string Index_Description
        {
            get { return "Index is the value used to order a set of objects."; }
        }
        
        /// <summary>
        /// Index PropertyID property
        /// </summary>
        public static uint Index_PropertyID
        {
            get { return 153; }
        }

        #endregion Index

        #region ID

        /// <summary>
        /// Accessor method to ID.
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get
            {
                return _GRDevice.ID;
            }
            set
            {
                uint temp = value;

                if (temp > UInt32.MaxValue)
                    temp = UInt32.MaxValue;

                if (temp < (uint)0)
                    temp = (uint)0;

                if (IsValidID(temp))
                {
                    _GRDevice.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID max property
        /// </summary>
        public static uint ID_Max
        {
            get { return UInt32.MaxValue; }
        }

        /// <summary>
        /// ID min property
        /// </summary>
        public static uint ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ID default property
        /// </summary>
        public static uint ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ID increment property
        /// </summary>
        public static uint ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ID precision property
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ID read only property
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// ID ArrayCount property
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// ID Description property
        /// </summary>
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        
        /// <summary>
        /// ID PropertyID property
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 154; }
        }

        #endregion ID

        #region Redundant

        /// <summary>
        /// Accessor method to Redundant.
        /// Redundant will state whether the device is in redundancy mode or not.
        /// </summary>
        public byte Redundant
        {
            get
            {
                return _GRDevice.Redundant;
            }
            set
            {
                byte temp = value;

                if (temp > 1)
                    temp = 1;

                if (temp < (byte)0)
                    temp = (byte)0;

                if (IsValidRedundant(temp))
                {
                    _GRDevice.Redundant = temp;
                    OnPropertyChanged("Redundant");
                }
            }
        }

        /// <summary>
        /// Redundant max property
        /// </summary>
        public static byte Redundant_Max
        {
            get { return 1; }
        }

        /// <summary>
        /// Redundant min property
        /// </summary>
        public static byte Redundant_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Redundant default property
        /// </summary>
        public static byte Redundant_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Redundant increment property
        /// </summary>
        public static byte Redundant_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Redundant precision property
        /// </summary>
        public static byte Redundant_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Redundant read only property
        /// </summary>
        public static bool Redundant_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// Redundant ArrayCount property
        /// </summary>
        public static uint Redundant_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// Redundant Description property
        /// </summary>
        public static string Redundant_Description
        {
            get { return "Redundant will state whether the device is in redundancy mode or not."; }
        }
        
        /// <summary>
        /// Redundant PropertyID property
        /// </summary>
        public static uint Redundant_PropertyID
        {
            get { return 168; }
        }

        #endregion Redundant

        #region SafetyMute

        /// <summary>
        /// Accessor method to SafetyMute.
        /// SafetyMute will get/set the safety mute for a device.
        /// </summary>
        public byte SafetyMute
        {
            get
            {
                return _GRDevice.SafetyMute;
            }
            set
            {
                byte temp = value;

                if (temp > 1)
                    temp = 1;

                if (temp < (byte)0)
                    temp = (byte)0;

                if (IsValidSafetyMute(temp))
                {
                    _GRDevice.SafetyMute = temp;
                    OnPropertyChanged("SafetyMute");
                }
            }
        }

        /// <summary>
        /// SafetyMute max property
        /// </summary>
        public static byte SafetyMute_Max
        {
            get { return 1; }
        }

        /// <summary>
        /// SafetyMute min property
        /// </summary>
        public static byte SafetyMute_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// SafetyMute default property
        /// </summary>
        public static byte SafetyMute_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// SafetyMute increment property
        /// </summary>
        public static byte SafetyMute_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// SafetyMute precision property
        /// </summary>
        public static byte SafetyMute_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// SafetyMute read only property
        /// </summary>
        public static bool SafetyMute_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// SafetyMute ArrayCount property
        /// </summary>
        public static uint SafetyMute_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// SafetyMute Description property
        /// </summary>
        public static string SafetyMute_Description
        {
            get { return "SafetyMute will get/set the safety mute for a device."; }
        }
        
        /// <summary>
        /// SafetyMute PropertyID property
        /// </summary>
        public static uint SafetyMute_PropertyID
        {
            get { return 177; }
        }

        #endregion SafetyMute

        #region ExpansionCardType

        /// <summary>
        /// Accessor method to ExpansionCardType.
        /// ExpansionCardType will state what the expansion card is so it can be dealt with appropriately
        /// </summary>
        public byte ExpansionCardType
        {
            get
            {
                return _GRDevice.ExpansionCardType;
            }
            set
            {
                byte temp = value;

                if (temp > byte.MaxValue)
                    temp = byte.MaxValue;

                if (temp < (byte)0)
                    temp = (byte)0;

                if (IsValidExpansionCardType(temp))
                {
                    _GRDevice.ExpansionCardType = temp;
                    OnPropertyChanged("ExpansionCardType");
                }
            }
        }

        /// <summary>
        /// ExpansionCardType max property
        /// </summary>
        public static byte ExpansionCardType_Max
        {
            get { return byte.MaxValue; }
        }

        /// <summary>
        /// ExpansionCardType min property
        /// </summary>
        public static byte ExpansionCardType_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ExpansionCardType default property
        /// </summary>
        public static byte ExpansionCardType_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ExpansionCardType increment property
        /// </summary>
        public static byte ExpansionCardType_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ExpansionCardType precision property
        /// </summary>
        public static byte ExpansionCardType_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ExpansionCardType read only property
        /// </summary>
        public static bool ExpansionCardType_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// ExpansionCardType ArrayCount property
        /// </summary>
        public static uint ExpansionCardType_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// ExpansionCardType Description property
        /// </summary>
        public static string ExpansionCardType_Description
        {
            get { return "ExpansionCardType will state what the expansion card is so it can be dealt with appropriately"; }
        }
        
        /// <summary>
        /// ExpansionCardType PropertyID property
        /// </summary>
        public static uint ExpansionCardType_PropertyID
        {
            get { return 185; }
        }

        #endregion ExpansionCardType

        #region FutureData

        /// <summary>
        /// Accessor method to FutureData.
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _GRDevice.FutureData;
            }
            set
            {
                byte[] temp = value;
                if (this.IsValidFutureData(temp))
                {
                    _GRDevice.FutureData = temp;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// FutureData max property
        /// </summary>
        public static uint FutureData_Max
        {
            // This is the same limit as FutureDataLength_Max, 20 × 1024 × 1024 = 20971520 bytes.
            get { return 20971520; }
        }

        /// <summary>
        /// FutureData min property
        /// </summary>
        public static uint FutureData_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// FutureData default property
        /// </summary>
        public static uint FutureData_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// FutureData increment property
        /// </summary>
        public static uint FutureData_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// FutureData precision property
        /// </summary>
        public static byte FutureData_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// FutureData read only property
        /// </summary>
        public static bool FutureData_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// FutureData ArrayCount property
        /// </summary>
        public static uint FutureData_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// FutureData Description property
        /// </summary>
        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }
        
        /// <summary>
        /// FutureData PropertyID property
        /// </summary>
        public static uint FutureData_PropertyID
        {
            get { return 203; }
        }

        #endregion FutureData

        #region FutureDataLength

        /// <summary>
        /// Accessor method to FutureDataLength.
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public uint FutureDataLength
        {
            get
            {
                return _GRDevice.FutureDataLength;
            }
            set
            {
                uint temp = value;

                // Lengths above 20971520 (20 × 1024 × 1024) are clamped to it. The literal
                // duplicates FutureDataLength_Max.
                if (temp > 20971520)
                    temp = 20971520;

                if (temp < (uint)0)
                    temp = (uint)0;

                if (IsValidFutureDataLength(temp))
                {
                    _GRDevice.FutureDataLength = temp;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// FutureDataLength max property
        /// </summary>
        public static uint FutureDataLength_Max
        {
            get { return 20971520; }
        }

        /// <summary>
        /// FutureDataLength min property
        /// </summary>
        public static uint FutureDataLength_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// FutureDataLength default property
        /// </summary>
        public static uint FutureDataLength_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// FutureDataLength increment property
        /// </summary>
        public static uint FutureDataLength_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// FutureDataLength precision property
        /// </summary>
        public static byte FutureDataLength_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// FutureDataLength read only property
        /// </summary>
        public static bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// FutureDataLength ArrayCount property
        /// </summary>
        public static uint FutureDataLength_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// FutureDataLength Description property
        /// </summary>
        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }
        
        /// <summary>
        /// FutureDataLength PropertyID property
        /// </summary>
        public static uint FutureDataLength_PropertyID
        {
            get { return 204; }
        }

        #endregion FutureDataLength

        #region TelnetEnable

        /// <summary>
        /// Accessor method to TelnetEnable.
        /// TelnetEnable will turn on or off the ability to telnet. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public byte TelnetEnable
        {
            get
            {
                return _GRDevice.TelnetEnable;
            }
            set
            {
                if (this.IsValidTelnetEnable(value))
                {
                    // Value 2 is a toggle command and is never stored: a stored 0 becomes 1 and a
                    // stored 1 becomes 0. Because 2 always takes this branch, the field only ever
                    // holds 0 or 1 through this setter.
                    if(value == 2)
                    {
                        if(_GRDevice.TelnetEnable == (byte)0)
                        {
                            //0 -> 1
                            _GRDevice.TelnetEnable++;
                        }
                        else
                        {
                            //1 -> 0
                            _GRDevice.TelnetEnable--;
                        }
                    }
                    else
                    {
                        _GRDevice.TelnetEnable = value;
                    }
                    OnPropertyChanged("TelnetEnable");
                }
            }
        }

        /// <summary>
        /// TelnetEnable max property
        /// </summary>
        public static byte TelnetEnable_Max
        {
            // 2 is the toggle command, not a state that is stored.
            get { return 2; }
        }

        /// <summary>
        /// TelnetEnable min property
        /// </summary>
        public static byte TelnetEnable_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// TelnetEnable default property
        /// </summary>
        public static byte TelnetEnable_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// TelnetEnable increment property
        /// </summary>
        public static byte TelnetEnable_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// TelnetEnable precision property
        /// </summary>
        public static byte TelnetEnable_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// TelnetEnable read only property
        /// </summary>
        public static bool TelnetEnable_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// TelnetEnable ArrayCount property
        /// </summary>
        public static uint TelnetEnable_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// TelnetEnable Description property
        /// </summary>
        public static string TelnetEnable_Description
        {
            get { return "TelnetEnable will turn on or off the ability to telnet. 0 = off, 1 = on, 2 = toggle (used in commands only)."; }
        }
        
        /// <summary>
        /// TelnetEnable PropertyID property
        /// </summary>
        public static uint TelnetEnable_PropertyID
        {
            get { return 65659; }
        }

        #endregion TelnetEnable

        #region TelnetPort

        /// <summary>
        /// Accessor method to TelnetPort.
        /// TelnetPort will set the ethernet port for telnet communication.
        /// </summary>
        public int TelnetPort
        {
            get
            {
                return _GRDevice.TelnetPort;
            }
            set
            {
                int temp = value;

                // Values outside 0..65535 are clamped rather than rejected, so 70000 becomes 65535
                // and -5 becomes 0.
                if (temp > ushort.MaxValue)
                    temp = ushort.MaxValue;

                if (temp < (int)0)
                    temp = (int)0;

                if (IsValidTelnetPort(temp))
                {
                    _GRDevice.TelnetPort = temp;
                    OnPropertyChanged("TelnetPort");
                }
            }
        }

        /// <summary>
        /// TelnetPort max property
        /// </summary>
        public static int TelnetPort_Max
        {
            // TelnetPort is an int, but its range is held to that of an unsigned 16-bit value,
            // 0..65535.
            get { return ushort.MaxValue; }
        }

        /// <summary>
        /// TelnetPort min property
        /// </summary>
        public static int TelnetPort_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// TelnetPort default property
        /// </summary>
        public static int TelnetPort_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// TelnetPort increment property
        /// </summary>
        public static int TelnetPort_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// TelnetPort precision property
        /// </summary>
        public static byte TelnetPort_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// TelnetPort read only property
        /// </summary>
        public static bool TelnetPort_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// TelnetPort ArrayCount property
        /// </summary>
        public static uint TelnetPort_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// TelnetPort Description property
        /// </summary>
        public static string TelnetPort_Description
        {
            get { return "TelnetPort will set the ethernet port for telnet communication."; }
        }
        
        /// <summary>
        /// TelnetPort PropertyID property
        /// </summary>
        public static uint TelnetPort_PropertyID
        {
            get { return 65661; }
        }

        #endregion TelnetPort

        #region IPMask

        /// <summary>
        /// Accessor method to IPMask.
        /// IPMask will set the IP Addresses that will be filtered. The format will be 203.0.113.101.
        /// </summary>
        public string[] IPMask
        {
            get
            {
                return _GRDevice.IPMask;
            }
            set
            {
                // Every element is checked before anything is stored, so one null or
                // over-20-character element throws ArgumentOutOfRangeException naming its position
                // and leaves the current masks untouched. A null array throws at value.Length.
                string[] temp = (string[])value;
                for (int i = 0; i < value.Length; i ++ )
                {
                    if (!this.IsValidIPMask(temp[i]))
                        throw new ArgumentOutOfRangeException(String.Format("value[{0}]", i), "value is out of range");
                }
                // The copy goes into a fresh 8-slot array. More than 8 elements makes CopyTo
                // throw, and fewer leave the remaining slots null. Unlike the other setters, this
                // one raises no PropertyChanged.
                _GRDevice.IPMask = new string[8];
                temp.CopyTo(_GRDevice.IPMask, 0);
            }
        }

        /// <summary>
        /// IPMask max property
        /// </summary>
        public static uint IPMask_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// IPMask min property
        /// </summary>
        public static uint IPMask_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// IPMask default property
        /// </summary>
        public static uint IPMask_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// IPMask increment property
        /// </summary>
        public static uint IPMask_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// IPMask precision property
        /// </summary>
        public static byte IPMask_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// IPMask read only property
        /// </summary>
        public static bool IPMask_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// IPMask ArrayCount property
        /// </summary>
        public static uint IPMask_ArrayCount
        {
            // The count 8 matches the eight slots hard-coded in the constructor, SetDefaultValues,
            // SetValues, Equals, GetIPMask, SetIPMask and both payload methods.
            get { return 8; }
        }
        
        /// <summary>
        /// IPMask Description property
        /// </summary>
        public static string IPMask_Description
        {
            get { return "IPMask will set the IP Addresses that will be filtered. The format will be 203.0.113.101."; }
        }
        
        /// <summary>
        /// IPMask PropertyID property
        /// </summary>
        public static uint IPMask_PropertyID
        {
            get { return 65662; }
        }

        /// <summary>
        /// Accessor method to IPMask by index.
        /// </summary>
        public string GetIPMask(int index) 
        {
            // Only indices 0..7 are allowed. Out of range throws here, while SetIPMask returns
            // false instead.
            if(index < 0 || index >= 8) 
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }
            return _GRDevice.IPMask[index]; 
        }

        /// <summary>
        /// Accessor method to IPMask by index.
        /// </summary>
        public bool SetIPMask(int index, string ipmask) 
        {
            bool ret = false; 
            // The string is written in place into the current array without raising
            // PropertyChanged. A bad index or an invalid string returns false and leaves the slot
            // unchanged.
            if(index >= 0 && index < 8 && this.IsValidIPMask(ipmask)) 
            {
                _GRDevice.IPMask[index] = ipmask;
                ret = true;
            } return ret; 
        }

        #endregion IPMask

        #region DeviceID

        /// <summary>
        /// Accessor method to DeviceID.
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint DeviceID
        {
            get
            {
                return _GRDevice.DeviceID;
            }
            set
            {
                uint temp = value;

                if (temp > UInt32.MaxValue)
                    temp = UInt32.MaxValue;

                if (temp < (uint)0)
                    temp = (uint)0;

                if (IsValidDeviceID(temp))
                {
                    _GRDevice.DeviceID = temp;
                    OnPropertyChanged("DeviceID");
                }
            }
        }

        /// <summary>
        /// DeviceID max property
        /// </summary>
        public static uint DeviceID_Max
        {
            get { return UInt32.MaxValue; }
        }

        /// <summary>
        /// DeviceID min property
        /// </summary>
        public static uint DeviceID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// DeviceID default property
        /// </summary>
        public static uint DeviceID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// DeviceID increment property
        /// </summary>
        public static uint DeviceID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// DeviceID precision property
        /// </summary>
        public static byte DeviceID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// DeviceID read only property
        /// </summary>
        public static bool DeviceID_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// DeviceID ArrayCount property
        /// </summary>
        public static uint DeviceID_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// DeviceID Description property
        /// </summary>
        public static string DeviceID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        
        /// <summary>
        /// DeviceID PropertyID property
        /// </summary>
        public static uint DeviceID_PropertyID
        {
            get { return 65663; }
        }

        #endregion DeviceID

        #region DeviceType

        /// <summary>
        /// Accessor method to DeviceType.
        /// Enumeration
        /// </summary>
        public ushort DeviceType
        {
            get
            {
                return _GRDevice.DeviceType;
            }
            set
            {
                ushort temp = value;

                if (temp > ushort.MaxValue)
                    temp = ushort.MaxValue;

                if (temp < (ushort)0)
                    temp = (ushort)0;

                if (IsValidDeviceType(temp))
                {
                    _GRDevice.DeviceType = temp;
                    OnPropertyChanged("DeviceType");
                }
            }
        }

        /// <summary>
        /// DeviceType max property
        /// </summary>
        public static ushort DeviceType_Max
        {
            get { return ushort.MaxValue; }
        }

        /// <summary>
        /// DeviceType min property
        /// </summary>
        public static ushort DeviceType_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// DeviceType default property
        /// </summary>
        public static ushort DeviceType_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// DeviceType increment property
        /// </summary>
        public static ushort DeviceType_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// DeviceType precision property
        /// </summary>
        public static byte DeviceType_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// DeviceType read only property
        /// </summary>
        public static bool DeviceType_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// DeviceType ArrayCount property
        /// </summary>
        public static uint DeviceType_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// DeviceType Description property
        /// </summary>
        public static string DeviceType_Description
        {
            get { return "Enumeration"; }
        }
        
        /// <summary>
        /// DeviceType PropertyID property
        /// </summary>
        public static uint DeviceType_PropertyID
        {
            get { return 65664; }
        }

        #endregion DeviceType

        #region AmpDSPVersion

        /// <summary>
        /// Accessor method to AmpDSPVersion.
        /// AmpDSPVersion will hold the version of the Amp DSP
        /// </summary>
        public string AmpDSPVersion
        {
            get
            {
                return _GRDevice.AmpDSPVersion;
            }
            set
            {
                string temp = value;
                if (this.IsValidAmpDSPVersion(temp))
                {
                    _GRDevice.AmpDSPVersion = temp;
                    OnPropertyChanged("AmpDSPVersion");
                }
            }
        }

        /// <summary>
        /// AmpDSPVersion max property
        /// </summary>
        public static uint AmpDSPVersion_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// AmpDSPVersion min property
        /// </summary>
        public static uint AmpDSPVersion_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// AmpDSPVersion default property
        /// </summary>
        public static uint AmpDSPVersion_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// AmpDSPVersion increment property
        /// </summary>
        public static uint AmpDSPVersion_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// AmpDSPVersion precision property
        /// </summary>
        public static byte AmpDSPVersion_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// AmpDSPVersion read only property
        /// </summary>
        public static bool AmpDSPVersion_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// AmpDSPVersion ArrayCount property
        /// </summary>
        public static uint AmpDSPVersion_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// AmpDSPVersion Description property
        /// </summary>
        public static string AmpDSPVersion_Description
        {
            get { return "AmpDSPVersion will hold the version of the Amp DSP"; }
        }
        
        /// <summary>
        /// AmpDSPVersion PropertyID property
        /// </summary>
        public static uint AmpDSPVersion_PropertyID
        {
            get { return 65822; }
        }

        #endregion AmpDSPVersion

        #region DeviceVersion

        /// <summary>
        /// Accessor method to DeviceVersion.
        /// DeviceVersion will hold the version of the firmware
        /// </summary>
        public string DeviceVersion
        {
            get
            {
                return _GRDevice.DeviceVersion;
            }
            set
            {
                string temp = value;
                if (this.IsValidDeviceVersion(temp))
                {
                    _GRDevice.DeviceVersion = temp;
                    OnPropertyChanged("DeviceVersion");
                }
            }
        }

        /// <summary>
        /// DeviceVersion max property
        /// </summary>
        public static uint DeviceVersion_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// DeviceVersion min property
        /// </summary>
        public static uint DeviceVersion_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// DeviceVersion default property
        /// </summary>
        public static uint DeviceVersion_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// DeviceVersion increment property
        /// </summary>
        public static uint DeviceVersion_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// DeviceVersion precision property
        /// </summary>
        public static byte DeviceVersion_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// DeviceVersion read only property
        /// </summary>
        public static bool DeviceVersion_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// DeviceVersion ArrayCount property
        /// </summary>
        public static uint DeviceVersion_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// DeviceVersion Description property
        /// </summary>
        public static string DeviceVersion_Description
        {
            get { return "DeviceVersion will hold the version of the firmware"; }
        }
        
        /// <summary>
        /// DeviceVersion PropertyID property
        /// </summary>
        public static uint DeviceVersion_PropertyID
        {
            get { return 65823; }
        }

        #endregion DeviceVersion

        #region FpgaVersion

        /// <summary>
        /// Accessor method to FpgaVersion.
        /// DeviceVersion will hold the version of the FPGA
        /// </summary>
        public string FpgaVersion
        {
            get
            {
                return _GRDevice.FpgaVersion;
            }
            set
            {
                string temp = value;
                if (this.IsValidFpgaVersion(temp))
                {
                    _GRDevice.FpgaVersion = temp;
                    OnPropertyChanged("FpgaVersion");
                }
            }
        }

        /// <summary>
        /// FpgaVersion max property
        /// </summary>
        public static uint FpgaVersion_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// FpgaVersion min property
        /// </summary>
        public static uint FpgaVersion_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// FpgaVersion default property
        /// </summary>
        public static uint FpgaVersion_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// FpgaVersion increment property
        /// </summary>
        public static uint FpgaVersion_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// FpgaVersion precision property
        /// </summary>
        public static byte FpgaVersion_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// FpgaVersion read only property
        /// </summary>
        public static bool FpgaVersion_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// FpgaVersion ArrayCount property
        /// </summary>
        public static uint FpgaVersion_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// FpgaVersion Description property
        /// </summary>
        public static string FpgaVersion_Description
        {
            get { return "DeviceVersion will hold the version of the FPGA"; }
        }
        
        /// <summary>
        /// FpgaVersion PropertyID property
        /// </summary>
        public static uint FpgaVersion_PropertyID
        {
            get { return 65824; }
        }

        #endregion FpgaVersion

        #region HostDSPVersion

        /// <summary>
        /// Accessor method to HostDSPVersion.
        /// DeviceVersion will hold the version of the host DSP
        /// </summary>
        public string HostDSPVersion
        {
            get
            {
                return _GRDevice.HostDSPVersion;
            }
            set
            {
                string temp = value;
                if (this.IsValidHostDSPVersion(temp))
                {
                    _GRDevice.HostDSPVersion = temp;
                    OnPropertyChanged("HostDSPVersion");
                }
            }
        }

        /// <summary>
        /// HostDSPVersion max property
        /// </summary>
        public static uint HostDSPVersion_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// HostDSPVersion min property
        /// </summary>
        public static uint HostDSPVersion_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// HostDSPVersion default property
        /// </summary>
        public static uint HostDSPVersion_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// HostDSPVersion increment property
        /// </summary>
        public static uint HostDSPVersion_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// HostDSPVersion precision property
        /// </summary>
        public static byte HostDSPVersion_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// HostDSPVersion read only property
        /// </summary>
        public static bool HostDSPVersion_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// HostDSPVersion ArrayCount property
        /// </summary>
        public static uint HostDSPVersion_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// HostDSPVersion Description property
        /// </summary>
        public static string HostDSPVersion_Description
        {
            get { return "DeviceVersion will hold the version of the host DSP"; }
        }
        
        /// <summary>
        /// HostDSPVersion PropertyID property
        /// </summary>
        public static uint HostDSPVersion_PropertyID
        {
            get { return 65825; }
        }

        #endregion HostDSPVersion

        #region SatDSPVersion

        /// <summary>
        /// Accessor method to SatDSPVersion.
        /// DeviceVersion will hold the version of the satellite DSP
        /// </summary>
        public string SatDSPVersion
        {
            get
            {
                return _GRDevice.SatDSPVersion;
            }
            set
            {
                string temp = value;
                if (this.IsValidSatDSPVersion(temp))
                {
                    _GRDevice.SatDSPVersion = temp;
                    OnPropertyChanged("SatDSPVersion");
                }
            }
        }

        /// <summary>
        /// SatDSPVersion max property
        /// </summary>
        public static uint SatDSPVersion_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// SatDSPVersion min property
        /// </summary>
        public static uint SatDSPVersion_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// SatDSPVersion default property
        /// </summary>
        public static uint SatDSPVersion_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// SatDSPVersion increment property
        /// </summary>
        public static uint SatDSPVersion_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// SatDSPVersion precision property
        /// </summary>
        public static byte SatDSPVersion_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// SatDSPVersion read only property
        /// </summary>
        public static bool SatDSPVersion_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// SatDSPVersion ArrayCount property
        /// </summary>
        public static uint SatDSPVersion_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// SatDSPVersion Description property
        /// </summary>
        public static string SatDSPVersion_Description
        {
            get { return "DeviceVersion will hold the version of the satellite DSP"; }
        }
        
        /// <summary>
        /// SatDSPVersion PropertyID property
        /// </summary>
        public static uint SatDSPVersion_PropertyID
        {
            get { return 65826; }
        }

        #endregion SatDSPVersion

        #region TelcoDSPVersion

        /// <summary>
        /// Accessor method to TelcoDSPVersion.
        /// DeviceVersion will hold the version of the telco DSP
        /// </summary>
        public string TelcoDSPVersion
        {
            get
            {
                return _GRDevice.TelcoDSPVersion;
            }
            set
            {
                string temp = value;
                if (this.IsValidTelcoDSPVersion(temp))
                {
                    _GRDevice.TelcoDSPVersion = temp;
                    OnPropertyChanged("TelcoDSPVersion");
                }
            }
        }

        /// <summary>
        /// TelcoDSPVersion max property
        /// </summary>
        public static uint TelcoDSPVersion_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// TelcoDSPVersion min property
        /// </summary>
        public static uint TelcoDSPVersion_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// TelcoDSPVersion default property
        /// </summary>
        public static uint TelcoDSPVersion_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// TelcoDSPVersion increment property
        /// </summary>
        public static uint TelcoDSPVersion_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// TelcoDSPVersion precision property
        /// </summary>
        public static byte TelcoDSPVersion_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// TelcoDSPVersion read only property
        /// </summary>
        public static bool TelcoDSPVersion_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// TelcoDSPVersion ArrayCount property
        /// </summary>
        public static uint TelcoDSPVersion_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// TelcoDSPVersion Description property
        /// </summary>
        public static string TelcoDSPVersion_Description
        {
            get { return "DeviceVersion will hold the version of the telco DSP"; }
        }
        
        /// <summary>
        /// TelcoDSPVersion PropertyID property
        /// </summary>
        public static uint TelcoDSPVersion_PropertyID
        {
            get { return 65827; }
        }

        #endregion TelcoDSPVersion

        #region DanteCustEvtListenPort

        /// <summary>
        /// Accessor method to DanteCustEvtListenPort.
        /// Dante Custom Event Listen port
        /// </summary>
        public ushort DanteCustEvtListenPort
        {
            get
            {
                return _GRDevice.DanteCustEvtListenPort;
            }
            set
            {
                ushort temp = value;

                if (temp > ushort.MaxValue)
                    temp = ushort.MaxValue;

                if (temp < (ushort)0)
                    temp = (ushort)0;

                if (IsValidDanteCustEvtListenPort(temp))
                {
                    _GRDevice.DanteCustEvtListenPort = temp;
                    OnPropertyChanged("DanteCustEvtListenPort");
                }
            }
        }

        /// <summary>
        /// DanteCustEvtListenPort max property
        /// </summary>
        public static ushort DanteCustEvtListenPort_Max
        {
            get { return ushort.MaxValue; }
        }

        /// <summary>
        /// DanteCustEvtListenPort min property
        /// </summary>
        public static ushort DanteCustEvtListenPort_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// DanteCustEvtListenPort default property
        /// </summary>
        public static ushort DanteCustEvtListenPort_Default
        {
            get { return 1400; }
        }

        /// <summary>
        /// DanteCustEvtListenPort increment property
        /// </summary>
        public static ushort DanteCustEvtListenPort_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// DanteCustEvtListenPort precision property
        /// </summary>
        public static byte DanteCustEvtListenPort_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// DanteCustEvtListenPort read only property
        /// </summary>
        public static bool DanteCustEvtListenPort_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// DanteCustEvtListenPort ArrayCount property
        /// </summary>
        public static uint DanteCustEvtListenPort_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// DanteCustEvtListenPort Description property
        /// </summary>
        public static string DanteCustEvtListenPort_Description
        {
            get { return "Dante Custom Event Listen port"; }
        }
        
        /// <summary>
        /// DanteCustEvtListenPort PropertyID property
        /// </summary>
        public static uint DanteCustEvtListenPort_PropertyID
        {
            get { return 65864; }
        }

        #endregion DanteCustEvtListenPort

        #region DanteCustEvtDestinationPort

        /// <summary>
        /// Accessor method to DanteCustEvtDestinationPort.
        /// Dante custom event destination port
        /// </summary>
        public ushort DanteCustEvtDestinationPort
        {
            get
            {
                return _GRDevice.DanteCustEvtDestinationPort;
            }
            set
            {
                ushort temp = value;

                if (temp > ushort.MaxValue)
                    temp = ushort.MaxValue;

                if (temp < (ushort)0)
                    temp = (ushort)0;

                if (IsValidDanteCustEvtDestinationPort(temp))
                {
                    _GRDevice.DanteCustEvtDestinationPort = temp;
                    OnPropertyChanged("DanteCustEvtDestinationPort");
                }
            }
        }

        /// <summary>
        /// DanteCustEvtDestinationPort max property
        /// </summary>
        public static ushort DanteCustEvtDestinationPort_Max
        {
            get { return ushort.MaxValue; }
        }

        /// <summary>
        /// DanteCustEvtDestinationPort min property
        /// </summary>
        public static ushort DanteCustEvtDestinationPort_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// DanteCustEvtDestinationPort default property
        /// </summary>
        public static ushort DanteCustEvtDestinationPort_Default
        {
            get { return 1402; }
        }

        /// <summary>
        /// DanteCustEvtDestinationPort increment property
        /// </summary>
        public static ushort DanteCustEvtDestinationPort_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// DanteCustEvtDestinationPort precision property
        /// </summary>
        public static byte DanteCustEvtDestinationPort_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// DanteCustEvtDestinationPort read only property
        /// </summary>
        public static bool DanteCustEvtDestinationPort_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// DanteCustEvtDestinationPort ArrayCount property
        /// </summary>
        public static uint DanteCustEvtDestinationPort_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// DanteCustEvtDestinationPort Description property
        /// </summary>
        public static string DanteCustEvtDestinationPort_Description
        {
            get { return "Dante custom event destination port"; }
        }
        
        /// <summary>
        /// DanteCustEvtDestinationPort PropertyID property
        /// </summary>
        public static uint DanteCustEvtDestinationPort_PropertyID
        {
            get { return 65865; }
        }

        #endregion DanteCustEvtDestinationPort

        #region DanteCustEvtMulticastIPAddress

        /// <summary>
        /// Accessor method to DanteCustEvtMulticastIPAddress.
        /// The format will be 203.0.113.101.
        /// </summary>
        public string DanteCustEvtMulticastIPAddress
        {
            get
            {
                return _GRDevice.DanteCustEvtMulticastIPAddress;
            }
            set
            {
                string temp = value;
                if (this.IsValidDanteCustEvtMulticastIPAddress(temp))
                {
                    _GRDevice.DanteCustEvtMulticastIPAddress = temp;
                    OnPropertyChanged("DanteCustEvtMulticastIPAddress");
                }
            }
        }

        /// <summary>
        /// DanteCustEvtMulticastIPAddress max property
        /// </summary>
        public static uint DanteCustEvtMulticastIPAddress_Max
        {
            get { return 20; }
        }

        /// <summary>
        /// DanteCustEvtMulticastIPAddress min property
        /// </summary>
        public static uint DanteCustEvtMulticastIPAddress_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// DanteCustEvtMulticastIPAddress default property
        /// </summary>
        public static uint DanteCustEvtMulticastIPAddress_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// DanteCustEvtMulticastIPAddress increment property
        /// </summary>
        public static uint DanteCustEvtMulticastIPAddress_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// DanteCustEvtMulticastIPAddress precision property
        /// </summary>
        public static byte DanteCustEvtMulticastIPAddress_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// DanteCustEvtMulticastIPAddress read only property
        /// </summary>
        public static bool DanteCustEvtMulticastIPAddress_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// DanteCustEvtMulticastIPAddress ArrayCount property
        /// </summary>
        public static uint DanteCustEvtMulticastIPAddress_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// DanteCustEvtMulticastIPAddress Description property
        /// </summary>
        public static string DanteCustEvtMulticastIPAddress_Description
        {
            get { return "The format will be 203.0.113.101."; }
        }
        
        /// <summary>
        /// DanteCustEvtMulticastIPAddress PropertyID property
        /// </summary>
        public static uint DanteCustEvtMulticastIPAddress_PropertyID
        {
            get { return 65866; }
        }

        #endregion DanteCustEvtMulticastIPAddress

        #region VirtualDID

        /// <summary>
        /// Accessor method to VirtualDID.
        /// VirtualDID is the ID that is set so the discovery can show this value.
        /// </summary>
        public string VirtualDID
        {
            get
            {
                return _GRDevice.VirtualDID;
            }
            set
            {
                string temp = value;
                if (this.IsValidVirtualDID(temp))
                {
                    _GRDevice.VirtualDID = temp;
                    OnPropertyChanged("VirtualDID");
                }
            }
        }

        /// <summary>
        /// VirtualDID max property
        /// </summary>
        public static uint VirtualDID_Max
        {
            get { return 11; }
        }

        /// <summary>
        /// VirtualDID min property
        /// </summary>
        public static uint VirtualDID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// VirtualDID default property
        /// </summary>
        public static uint VirtualDID_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// VirtualDID increment property
        /// </summary>
        public static uint VirtualDID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// VirtualDID precision property
        /// </summary>
        public static byte VirtualDID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// VirtualDID read only property
        /// </summary>
        public static bool VirtualDID_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// VirtualDID ArrayCount property
        /// </summary>
        public static uint VirtualDID_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// VirtualDID Description property
        /// </summary>
        public static string VirtualDID_Description
        {
            get { return "VirtualDID is the ID that is set so the discovery can show this value."; }
        }
        
        /// <summary>
        /// VirtualDID PropertyID property
        /// </summary>
        public static uint VirtualDID_PropertyID
        {
            get { return 65871; }
        }

        #endregion VirtualDID

        #region DanteChannelCount

        /// <summary>
        /// Accessor method to DanteChannelCount.
        /// DanteChannelCount will state the number of Dante channels that a specific object contains.
        /// </summary>
        public ushort DanteChannelCount
        {
            get
            {
                return _GRDevice.DanteChannelCount;
            }
            set
            {
                ushort temp = value;

                if (temp > ushort.MaxValue)
                    temp = ushort.MaxValue;

                if (temp < (ushort)0)
                    temp = (ushort)0;

                if (IsValidDanteChannelCount(temp))
                {
                    _GRDevice.DanteChannelCount = temp;
                    OnPropertyChanged("DanteChannelCount");
                }
            }
        }

        /// <summary>
        /// DanteChannelCount max property
        /// </summary>
        public static ushort DanteChannelCount_Max
        {
            get { return ushort.MaxValue; }
        }

        /// <summary>
        /// DanteChannelCount min property
        /// </summary>
        public static ushort DanteChannelCount_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// DanteChannelCount default property
        /// </summary>
        public static ushort DanteChannelCount_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// DanteChannelCount increment property
        /// </summary>
        public static ushort DanteChannelCount_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// DanteChannelCount precision property
        /// </summary>
        public static byte DanteChannelCount_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// DanteChannelCount read only property
        /// </summary>
        public static bool DanteChannelCount_ReadOnly
        {
            get { return false; }
        }
        
        /// <summary>
        /// DanteChannelCount ArrayCount property
        /// </summary>
        public static uint DanteChannelCount_ArrayCount
        {
            get { return 0; }
        }
        
        /// <summary>
        /// DanteChannelCount Description property
        /// </summary>
        public static string DanteChannelCount_Description
        {
            get { return "DanteChannelCount will state the number of Dante channels that a specific object contains."; }
        }
        
        /// <summary>
        /// DanteChannelCount PropertyID property
        /// </summary>
        public static uint DanteChannelCount_PropertyID
        {
            get { return 65917; }
        }

        #endregion DanteChannelCount

        /// <summary>
        /// Accessor method to EthernetValuesObject.
        /// The EthernetValues data object
        /// </summary>
        public CEthernetValues EthernetValuesObject
        {
            get { return _EthernetValuesObject; }
            // These object setters store the reference without copying or notifying. SetValues
            // replaces the objects with copies instead.
            set { _EthernetValuesObject = value; }
        }

        /// <summary>
        /// Accessor method to LocationID.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Accessor method to SerialPort.
        /// The SerialPort data object
        /// </summary>
        public CSerialPort SerialPort
        {
            get { return _SerialPort; }
            set { _SerialPort = value; }
        }

        /// <summary>
        /// Accessor method to DanteCardInfo.
        /// </summary>
        public CDanteCardInfo[] DanteCardInfo
        {
            get
            {
                return _DanteCardInfo;
            }
            set
            {
                // The new array is sized to the current length, 2, and the caller's card objects
                // are copied in by reference, so they are shared. More than 2 elements throws,
                // fewer leave trailing null slots, and a null value throws.
                _DanteCardInfo = new CDanteCardInfo[_DanteCardInfo.Length];
                value.CopyTo(_DanteCardInfo, 0);
            }
        }

        /// <summary>
        /// Accessor method to DanteCardInfo by index.
        /// </summary>
        public CDanteCardInfo GetDanteCardInfo(uint index)
        {
            CDanteCardInfo dantecardinfo = null;

            // index is unsigned, so only the upper bound matters. Indices 2 and up return null
            // instead of throwing.
            if (index >= 0 && index < 2)
            {
                dantecardinfo = _DanteCardInfo[index];
            }

            return dantecardinfo;
        }

        /// <summary>
        /// Accessor method to DanteCardInfo by index.
        /// </summary>
        public bool SetDanteCardInfo(uint index, CDanteCardInfo dantecardinfo)
        {
            bool ret = false;

            if (index >= 0 && index < 2)
            {
                // The given reference is stored as is, null included. No copy is made and no
                // notification is raised.
                _DanteCardInfo[index] = dantecardinfo;
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Accessor method to RedundantDevInfo.
        /// The RedundantDevInfo data object.
        /// </summary>
        public CRedundantDevInfo RedundantDevInfo
        {
            get { return _RedundantDevInfo; }
            set { _RedundantDevInfo = value; }
        }

        /// <summary>
        /// SetDefaultValues will set the data members of this instance to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each one raises PropertyChanged when
            // notifications are on.
            this.Name = "";
            this.SerialNumber = "";
            this.CountryCode = 1;
            this.ErrorLogMask = 0;
            this.MacAddress = "";
            this.ObjectID = 0;
            this.Index = 0;
            this.ID = 0;
            this.Redundant = 0;
            this.SafetyMute = 0;
            this.ExpansionCardType = 0;
            // FutureData is emptied before FutureDataLength drops to 0. An empty array passes the
            // setter's length check whatever FutureDataLength currently holds.
            this.FutureData = new byte[0];
            this.FutureDataLength = 0;
            this.TelnetEnable = 0;
            this.TelnetPort = 0;
            // A fresh 8-slot array is put in the field directly and its slots are filled through
            // the getter. These writes skip IsValidIPMask and raise no PropertyChanged.
            _GRDevice.IPMask = new string[8];
            this.IPMask[0] = "";
            this.IPMask[1] = "";
            this.IPMask[2] = "";
            this.IPMask[3] = "";
            this.IPMask[4] = "";
            this.IPMask[5] = "";
            this.IPMask[6] = "";
            this.IPMask[7] = "";
            this.DeviceID = 0;
            this.DeviceType = 0;
            this.AmpDSPVersion = "";
            this.DeviceVersion = "";
            this.FpgaVersion = "";
            this.HostDSPVersion = "";
            this.SatDSPVersion = "";
            this.TelcoDSPVersion = "";
            // 1400 and 1402 duplicate DanteCustEvtListenPort_Default and
            // DanteCustEvtDestinationPort_Default.
            this.DanteCustEvtListenPort = 1400;
            this.DanteCustEvtDestinationPort = 1402;
            this.DanteCustEvtMulticastIPAddress = "";
            this.VirtualDID = "";
            this.DanteChannelCount = 0;
            this.EthernetValuesObject.SetDefaultValues();
            // Each child ID is set after that child's own SetDefaultValues, so the reset cannot
            // overwrite it. The ethernet values and serial port get ID 1, and the Dante cards get
            // their slot numbers 0 and 1.
            this.EthernetValuesObject.ID = 1;
            this.LocationID.SetDefaultValues();
            this.SerialPort.SetDefaultValues();
            this.SerialPort.ID = 1;
            // A slot can be null after the DanteCardInfo setter or SetDanteCardInfo, so it is
            // recreated before its defaults are set.
            if(_DanteCardInfo[0] == null)
                _DanteCardInfo[0] = new CDanteCardInfo();
            _DanteCardInfo[0].SetDefaultValues();
            this.DanteCardInfo[0].ID = 0;
            if(_DanteCardInfo[1] == null)
                _DanteCardInfo[1] = new CDanteCardInfo();
            _DanteCardInfo[1].SetDefaultValues();
            this.DanteCardInfo[1].ID = 1;
            this.RedundantDevInfo.SetDefaultValues();
        }

        /// <summary>
        /// SetValues will take the parameter object and do a deep copy of those values to this instance. 
        /// </summary>
        public void SetValues(CGRDevice grdevice)
        {
            // Scalars and strings go through the setters, so a source value this instance would
            // reject is skipped and the old value stays. Each accepted value raises its own
            // PropertyChanged.
            this.Name = grdevice.Name;
            this.SerialNumber = grdevice.SerialNumber;
            this.CountryCode = grdevice.CountryCode;
            this.ErrorLogMask = grdevice.ErrorLogMask;
            this.MacAddress = grdevice.MacAddress;
            this.ObjectID = grdevice.ObjectID;
            this.Index = grdevice.Index;
            this.ID = grdevice.ID;
            this.Redundant = grdevice.Redundant;
            this.SafetyMute = grdevice.SafetyMute;
            this.ExpansionCardType = grdevice.ExpansionCardType;
            // FutureData is written straight into the field, not through its setter. The setter
            // checks the array against this instance's FutureDataLength, which is only copied on
            // the next lines, so a non-empty source array would be rejected. The new buffer means
            // this instance does not share the source's bytes.
            _GRDevice.FutureData = new byte[grdevice.FutureData.Length];
            grdevice.FutureData.CopyTo(this.FutureData, 0);
            this.FutureDataLength = grdevice.FutureDataLength;
            this.TelnetEnable = grdevice.TelnetEnable;
            this.TelnetPort = grdevice.TelnetPort;
            // Slots are copied one by one into this instance's existing array through the getter,
            // with no validation and no notification. The source's array itself is not shared.
            this.IPMask[0] = grdevice.IPMask[0];
            this.IPMask[1] = grdevice.IPMask[1];
            this.IPMask[2] = grdevice.IPMask[2];
            this.IPMask[3] = grdevice.IPMask[3];
            this.IPMask[4] = grdevice.IPMask[4];
            this.IPMask[5] = grdevice.IPMask[5];
            this.IPMask[6] = grdevice.IPMask[6];
            this.IPMask[7] = grdevice.IPMask[7];
            this.DeviceID = grdevice.DeviceID;
            this.DeviceType = grdevice.DeviceType;
            this.AmpDSPVersion = grdevice.AmpDSPVersion;
            this.DeviceVersion = grdevice.DeviceVersion;
            this.FpgaVersion = grdevice.FpgaVersion;
            this.HostDSPVersion = grdevice.HostDSPVersion;
            this.SatDSPVersion = grdevice.SatDSPVersion;
            this.TelcoDSPVersion = grdevice.TelcoDSPVersion;
            this.DanteCustEvtListenPort = grdevice.DanteCustEvtListenPort;
            this.DanteCustEvtDestinationPort = grdevice.DanteCustEvtDestinationPort;
            this.DanteCustEvtMulticastIPAddress = grdevice.DanteCustEvtMulticastIPAddress;
            this.VirtualDID = grdevice.VirtualDID;
            this.DanteChannelCount = grdevice.DanteChannelCount;
            // Sub-objects are replaced by new objects from their copy constructors rather than
            // taking grdevice's own instances.
            this.EthernetValuesObject = new CEthernetValues(grdevice.EthernetValuesObject);
            this.LocationID = new CLocationID(grdevice.LocationID);
            this.SerialPort = new CSerialPort(grdevice.SerialPort);
            // Card copies are written into this instance's existing two-slot array.
            this.DanteCardInfo[0] = new CDanteCardInfo(grdevice.DanteCardInfo[0]);
            this.DanteCardInfo[1] = new CDanteCardInfo(grdevice.DanteCardInfo[1]);
            this.RedundantDevInfo = new CRedundantDevInfo(grdevice.RedundantDevInfo);
        }

        /// <summary>
        /// Equals will compare all values of this instance and the other parameter object to determine if they are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            // Backing fields are compared directly. The FutureData bytes are not compared, only
            // FutureDataLength. A non-CGRDevice other gives false before any cast, and a null
            // Dante card slot throws NullReferenceException.
            return ( other is CGRDevice) &&
                     ( _GRDevice.Name == ((CGRDevice)other)._GRDevice.Name) &&
                     ( _GRDevice.SerialNumber == ((CGRDevice)other)._GRDevice.SerialNumber) &&
                     ( _GRDevice.CountryCode == ((CGRDevice)other)._GRDevice.CountryCode) &&
                     ( _GRDevice.ErrorLogMask == ((CGRDevice)other)._GRDevice.ErrorLogMask) &&
                     ( _GRDevice.MacAddress == ((CGRDevice)other)._GRDevice.MacAddress) &&
                     ( _GRDevice.ObjectID == ((CGRDevice)other)._GRDevice.ObjectID) &&
                     ( _GRDevice.Index == ((CGRDevice)other)._GRDevice.Index) &&
                     ( _GRDevice.ID == ((CGRDevice)other)._GRDevice.ID) &&
                     ( _GRDevice.Redundant == ((CGRDevice)other)._GRDevice.Redundant) &&
                     ( _GRDevice.SafetyMute == ((CGRDevice)other)._GRDevice.SafetyMute) &&
                     ( _GRDevice.ExpansionCardType == ((CGRDevice)other)._GRDevice.ExpansionCardType) &&
                     ( _GRDevice.FutureDataLength == ((CGRDevice)other)._GRDevice.FutureDataLength) &&
                     ( _GRDevice.TelnetEnable == ((CGRDevice)other)._GRDevice.TelnetEnable) &&
                     ( _GRDevice.TelnetPort == ((CGRDevice)other)._GRDevice.TelnetPort) &&
                     ( _GRDevice.IPMask[0] == ((CGRDevice)other)._GRDevice.IPMask[0]) &&
                     ( _GRDevice.IPMask[1] == ((CGRDevice)other)._GRDevice.IPMask[1]) &&
                     ( _GRDevice.IPMask[2] == ((CGRDevice)other)._GRDevice.IPMask[2]) &&
                     ( _GRDevice.IPMask[3] == ((CGRDevice)other)._GRDevice.IPMask[3]) &&
                     ( _GRDevice.IPMask[4] == ((CGRDevice)other)._GRDevice.IPMask[4]) &&
                     ( _GRDevice.IPMask[5] == ((CGRDevice)other)._GRDevice.IPMask[5]) &&
                     ( _GRDevice.IPMask[6] == ((CGRDevice)other)._GRDevice.IPMask[6]) &&
                     ( _GRDevice.IPMask[7] == ((CGRDevice)other)._GRDevice.IPMask[7]) &&
                     ( _GRDevice.DeviceID == ((CGRDevice)other)._GRDevice.DeviceID) &&
                     ( _GRDevice.DeviceType == ((CGRDevice)other)._GRDevice.DeviceType) &&
                     ( _GRDevice.AmpDSPVersion == ((CGRDevice)other)._GRDevice.AmpDSPVersion) &&
                     ( _GRDevice.DeviceVersion == ((CGRDevice)other)._GRDevice.DeviceVersion) &&
                     ( _GRDevice.FpgaVersion == ((CGRDevice)other)._GRDevice.FpgaVersion) &&
                     ( _GRDevice.HostDSPVersion == ((CGRDevice)other)._GRDevice.HostDSPVersion) &&
                     ( _GRDevice.SatDSPVersion == ((CGRDevice)other)._GRDevice.SatDSPVersion) &&
                     ( _GRDevice.TelcoDSPVersion == ((CGRDevice)other)._GRDevice.TelcoDSPVersion) &&
                     ( _GRDevice.DanteCustEvtListenPort == ((CGRDevice)other)._GRDevice.DanteCustEvtListenPort) &&
                     ( _GRDevice.DanteCustEvtDestinationPort == ((CGRDevice)other)._GRDevice.DanteCustEvtDestinationPort) &&
                     ( _GRDevice.DanteCustEvtMulticastIPAddress == ((CGRDevice)other)._GRDevice.DanteCustEvtMulticastIPAddress) &&
                     ( _GRDevice.VirtualDID == ((CGRDevice)other)._GRDevice.VirtualDID) &&
                     ( _GRDevice.DanteChannelCount == ((CGRDevice)other)._GRDevice.DanteChannelCount) &&
                     EthernetValuesObjectEquals(((CGRDevice)other)._EthernetValuesObject) &&
                     LocationIDEquals(((CGRDevice)other)._LocationID) &&
                     SerialPortEquals(((CGRDevice)other)._SerialPort) &&
                     _DanteCardInfo[0].Equals(((CGRDevice)other)._DanteCardInfo[0]) &&
                     _DanteCardInfo[1].Equals(((CGRDevice)other)._DanteCardInfo[1]) &&
                     RedundantDevInfoEquals(((CGRDevice)other)._RedundantDevInfo)
                     ;
        }

        /// <summary>
        /// Default Hashing algorithm.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// ToString is overridden to state the name of the instance if it has one, otherwise it will return the normal ToString() value.
        /// </summary>
        public override string ToString()
        {
            string ret = this.Name;
            // Name cannot become null through its setter, so only an empty name falls back to
            // base.ToString(), which gives the type name.
            if (ret == String.Empty)
                ret = base.ToString();

            return ret;
        }

        /// <summary>
        /// IsValid will check all fields to see if they are valid or not.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidName(_GRDevice.Name) ||
                    IsValidSerialNumber(_GRDevice.SerialNumber) ||
                    IsValidCountryCode(_GRDevice.CountryCode) ||
                    IsValidErrorLogMask(_GRDevice.ErrorLogMask) ||
                    IsValidMacAddress(_GRDevice.MacAddress) ||
                    IsValidObjectID(_GRDevice.ObjectID) ||
                    IsValidIndex(_GRDevice.Index) ||
                    IsValidID(_GRDevice.ID) ||
                    IsValidRedundant(_GRDevice.Redundant) ||
                    IsValidSafetyMute(_GRDevice.SafetyMute) ||
                    IsValidExpansionCardType(_GRDevice.ExpansionCardType) ||
                    IsValidFutureData(_GRDevice.FutureData) ||
                    IsValidFutureDataLength(_GRDevice.FutureDataLength) ||
                    IsValidTelnetEnable(_GRDevice.TelnetEnable) ||
                    IsValidTelnetPort(_GRDevice.TelnetPort) ||
                    IsValidIPMask(_GRDevice.IPMask[0]) ||
                    IsValidIPMask(_GRDevice.IPMask[1]) ||
                    IsValidIPMask(_GRDevice.IPMask[2]) ||
                    IsValidIPMask(_GRDevice.IPMask[3]) ||
                    IsValidIPMask(_GRDevice.IPMask[4]) ||
                    IsValidIPMask(_GRDevice.IPMask[5]) ||
                    IsValidIPMask(_GRDevice.IPMask[6]) ||
                    IsValidIPMask(_GRDevice.IPMask[7]) ||
                    IsValidDeviceID(_GRDevice.DeviceID) ||
                    IsValidDeviceType(_GRDevice.DeviceType) ||
                    IsValidAmpDSPVersion(_GRDevice.AmpDSPVersion) ||
                    IsValidDeviceVersion(_GRDevice.DeviceVersion) ||
                    IsValidFpgaVersion(_GRDevice.FpgaVersion) ||
                    IsValidHostDSPVersion(_GRDevice.HostDSPVersion) ||
                    IsValidSatDSPVersion(_GRDevice.SatDSPVersion) ||
                    IsValidTelcoDSPVersion(_GRDevice.TelcoDSPVersion) ||
                    IsValidDanteCustEvtListenPort(_GRDevice.DanteCustEvtListenPort) ||
                    IsValidDanteCustEvtDestinationPort(_GRDevice.DanteCustEvtDestinationPort) ||
                    IsValidDanteCustEvtMulticastIPAddress(_GRDevice.DanteCustEvtMulticastIPAddress) ||
                    IsValidVirtualDID(_GRDevice.VirtualDID) ||
                    IsValidDanteChannelCount(_GRDevice.DanteChannelCount)
                    ;
        }

        /// <summary>
        /// GetPayloadData will convert the data members into a byte stream within a payload object.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            // Type 39 is the value SetPayloadData checks for and SetLocationNodes stores as this
            // object's node type.
            C1Packet.InitPayload(out payload, 39, 7);
            try
            {
                // Each string is wrapped as its own nested payload, so SetPayloadData can step
                // over it with ByteArrayToPayload without knowing its length in advance.
                C1Packet.SPayload name = C1Packet.CreateStringPayload(_GRDevice.Name, 0);
                C1Packet.SPayload serialnumber = C1Packet.CreateStringPayload(_GRDevice.SerialNumber, 0);

                C1Packet.SPayload macaddress = C1Packet.CreateStringPayload(_GRDevice.MacAddress, 0);

                C1Packet.SPayload futuredata;
                // FutureData is wrapped as a nested payload too, so its length on the wire comes
                // from the wrapper. The FutureDataLength field written after it is a separate
                // value.
                C1Packet.InitPayload(out futuredata, 9, 1);
                futuredata.Payload = _GRDevice.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredata);
                
                C1Packet.SPayload ipmask0 = C1Packet.CreateStringPayload(_GRDevice.IPMask[0], 0);
                C1Packet.SPayload ipmask1 = C1Packet.CreateStringPayload(_GRDevice.IPMask[1], 0);
                C1Packet.SPayload ipmask2 = C1Packet.CreateStringPayload(_GRDevice.IPMask[2], 0);
                C1Packet.SPayload ipmask3 = C1Packet.CreateStringPayload(_GRDevice.IPMask[3], 0);
                C1Packet.SPayload ipmask4 = C1Packet.CreateStringPayload(_GRDevice.IPMask[4], 0);
                C1Packet.SPayload ipmask5 = C1Packet.CreateStringPayload(_GRDevice.IPMask[5], 0);
                C1Packet.SPayload ipmask6 = C1Packet.CreateStringPayload(_GRDevice.IPMask[6], 0);
                C1Packet.SPayload ipmask7 = C1Packet.CreateStringPayload(_GRDevice.IPMask[7], 0);

                C1Packet.SPayload ampdspversion = C1Packet.CreateStringPayload(_GRDevice.AmpDSPVersion, 0);
                C1Packet.SPayload deviceversion = C1Packet.CreateStringPayload(_GRDevice.DeviceVersion, 0);
                C1Packet.SPayload fpgaversion = C1Packet.CreateStringPayload(_GRDevice.FpgaVersion, 0);
                C1Packet.SPayload hostdspversion = C1Packet.CreateStringPayload(_GRDevice.HostDSPVersion, 0);
                C1Packet.SPayload satdspversion = C1Packet.CreateStringPayload(_GRDevice.SatDSPVersion, 0);
                C1Packet.SPayload telcodspversion = C1Packet.CreateStringPayload(_GRDevice.TelcoDSPVersion, 0);

                C1Packet.SPayload dantecustevtmulticastipaddress = C1Packet.CreateStringPayload(_GRDevice.DanteCustEvtMulticastIPAddress, 0);

                C1Packet.SPayload virtualdid = C1Packet.CreateStringPayload(_GRDevice.VirtualDID, 0);

                C1Packet.SPayload ethernetvaluesobject;
                this._EthernetValuesObject.GetPayloadData(out ethernetvaluesobject);

                C1Packet.SPayload locationid;
                this._LocationID.GetPayloadData(out locationid);

                C1Packet.SPayload serialport;
                this._SerialPort.GetPayloadData(out serialport);

                C1Packet.SPayload dantecardinfo0;
                this._DanteCardInfo[0].GetPayloadData(out dantecardinfo0);
                C1Packet.SPayload dantecardinfo1;
                this._DanteCardInfo[1].GetPayloadData(out dantecardinfo1);

                C1Packet.SPayload redundantdevinfo;
                this._RedundantDevInfo.GetPayloadData(out redundantdevinfo);

                uint index = 0;
                // The total size is summed before the buffer is allocated, and every term must
                // match one write below, in the same order. The fixed-width fields add 38 bytes:
                // 1+4 (CountryCode, ErrorLogMask), 4+1+4 (ObjectID, Index, ID), 1+1+1 (Redundant,
                // SafetyMute, ExpansionCardType), 4 (FutureDataLength), 1+4 (TelnetEnable,
                // TelnetPort), 4+2 (DeviceID, DeviceType), 2+2 (event ports) and 2
                // (DanteChannelCount). The rest are nested payload lengths.
                uint payloadLENGTH =  name.Header.PayloadLength +  // string value, length delimited
                                 serialnumber.Header.PayloadLength + // string value, length delimited
                                 sizeof(byte) + // unsigned byte datatype
                                 sizeof(uint) + // unsigned int datatype
                                 macaddress.Header.PayloadLength + // string value, length delimited
                                 sizeof(uint) + // unsigned int datatype
                                 sizeof(byte) + // unsigned byte datatype
                                 sizeof(uint) + // unsigned int datatype
                                 sizeof(byte) + // unsigned byte datatype
                                 sizeof(byte) + // unsigned byte datatype
                                 sizeof(byte) + // unsigned byte datatype
                                 futuredata.Header.PayloadLength + // byte array value, length delimited
                                 sizeof(uint) + // unsigned int datatype
                                 sizeof(byte) + // unsigned byte datatype
                                 sizeof(int) + // signed integer datatype
                                 ipmask0.Header.PayloadLength + // string value, length delimited
                                 ipmask1.Header.PayloadLength + // string value, length delimited
                                 ipmask2.Header.PayloadLength + // string value, length delimited
                                 ipmask3.Header.PayloadLength + // string value, length delimited
                                 ipmask4.Header.PayloadLength + // string value, length delimited
                                 ipmask5.Header.PayloadLength + // string value, length delimited
                                 ipmask6.Header.PayloadLength + // string value, length delimited
                                 ipmask7.Header.PayloadLength + // string value, length delimited
                                 sizeof(uint) + // unsigned int datatype
                                 sizeof(ushort) + // unsigned short datatype
                                 ampdspversion.Header.PayloadLength + // string value, length delimited
                                 deviceversion.Header.PayloadLength + // string value, length delimited
                                 fpgaversion.Header.PayloadLength + // string value, length delimited
                                 hostdspversion.Header.PayloadLength + // string value, length delimited
                                 satdspversion.Header.PayloadLength + // string value, length delimited
                                 telcodspversion.Header.PayloadLength + // string value, length delimited
                                 sizeof(ushort) + // unsigned short datatype
                                 sizeof(ushort) + // unsigned short datatype
                                 dantecustevtmulticastipaddress.Header.PayloadLength + // string value, length delimited
                                 virtualdid.Header.PayloadLength + // string value, length delimited
                                 sizeof(ushort) + // unsigned short datatype
                                 ethernetvaluesobject.Header.PayloadLength + // object data type
                                 locationid.Header.PayloadLength + // CLocationID object data type
                                 serialport.Header.PayloadLength + // object data type
                                 dantecardinfo0.Header.PayloadLength + // object data type
                                 dantecardinfo1.Header.PayloadLength + // object data type
                                 redundantdevinfo.Header.PayloadLength; // object data type
                payload.Payload = new byte[payloadLENGTH];

                C1Packet.PayloadToByteArray(name).CopyTo(payload.Payload, index);
                index += name.Header.PayloadLength;

                C1Packet.PayloadToByteArray(serialnumber).CopyTo(payload.Payload, index);
                index += serialnumber.Header.PayloadLength;

                payload.Payload[index++] = _GRDevice.CountryCode;

                // BitConverter writes in the machine's byte order, and SetPayloadData reads with
                // BitConverter as well. Both ends agree only when they share that byte order.
                BitConverter.GetBytes(_GRDevice.ErrorLogMask).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                C1Packet.PayloadToByteArray(macaddress).CopyTo(payload.Payload, index);
                index += macaddress.Header.PayloadLength;

                BitConverter.GetBytes(_GRDevice.ObjectID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                payload.Payload[index++] = _GRDevice.Index;
                BitConverter.GetBytes(this.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                payload.Payload[index++] = _GRDevice.Redundant;
                payload.Payload[index++] = _GRDevice.SafetyMute;
                payload.Payload[index++] = _GRDevice.ExpansionCardType;
                
                C1Packet.PayloadToByteArray(futuredata).CopyTo(payload.Payload, index);
                index += futuredata.Header.PayloadLength;

                BitConverter.GetBytes(_GRDevice.FutureDataLength).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                payload.Payload[index++] = _GRDevice.TelnetEnable;
                // TelnetPort goes out as a 4-byte int, although the setter keeps it within
                // 0..65535.
                BitConverter.GetBytes(_GRDevice.TelnetPort).CopyTo(payload.Payload, index);
                index += sizeof(int);

                C1Packet.PayloadToByteArray(ipmask0).CopyTo(payload.Payload, index);
                index += ipmask0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask1).CopyTo(payload.Payload, index);
                index += ipmask1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask2).CopyTo(payload.Payload, index);
                index += ipmask2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask3).CopyTo(payload.Payload, index);
                index += ipmask3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask4).CopyTo(payload.Payload, index);
                index += ipmask4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask5).CopyTo(payload.Payload, index);
                index += ipmask5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask6).CopyTo(payload.Payload, index);
                index += ipmask6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask7).CopyTo(payload.Payload, index);
                index += ipmask7.Header.PayloadLength;

                BitConverter.GetBytes(_GRDevice.DeviceID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                BitConverter.GetBytes(_GRDevice.DeviceType).CopyTo(payload.Payload, index);
                index += sizeof(ushort);

                C1Packet.PayloadToByteArray(ampdspversion).CopyTo(payload.Payload, index);
                index += ampdspversion.Header.PayloadLength;

                C1Packet.PayloadToByteArray(deviceversion).CopyTo(payload.Payload, index);
                index += deviceversion.Header.PayloadLength;

                C1Packet.PayloadToByteArray(fpgaversion).CopyTo(payload.Payload, index);
                index += fpgaversion.Header.PayloadLength;

                C1Packet.PayloadToByteArray(hostdspversion).CopyTo(payload.Payload, index);
                index += hostdspversion.Header.PayloadLength;

                C1Packet.PayloadToByteArray(satdspversion).CopyTo(payload.Payload, index);
                index += satdspversion.Header.PayloadLength;

                C1Packet.PayloadToByteArray(telcodspversion).CopyTo(payload.Payload, index);
                index += telcodspversion.Header.PayloadLength;

                BitConverter.GetBytes(_GRDevice.DanteCustEvtListenPort).CopyTo(payload.Payload, index);
                index += sizeof(ushort);

                BitConverter.GetBytes(_GRDevice.DanteCustEvtDestinationPort).CopyTo(payload.Payload, index);
                index += sizeof(ushort);

                C1Packet.PayloadToByteArray(dantecustevtmulticastipaddress).CopyTo(payload.Payload, index);
                index += dantecustevtmulticastipaddress.Header.PayloadLength;

                C1Packet.PayloadToByteArray(virtualdid).CopyTo(payload.Payload, index);
                index += virtualdid.Header.PayloadLength;

                BitConverter.GetBytes(_GRDevice.DanteChannelCount).CopyTo(payload.Payload, index);
                index += sizeof(ushort);

                // Nested objects come last, in the order ethernet values, location, serial port,
                // Dante card 0, Dante card 1, redundant info. SetPayloadData reads them back in
                // that same order.
                C1Packet.PayloadToByteArray(ethernetvaluesobject).CopyTo(payload.Payload, index);
                index += ethernetvaluesobject.Header.PayloadLength;

                C1Packet.PayloadToByteArray(locationid).CopyTo(payload.Payload, index);
                index += locationid.Header.PayloadLength;

                C1Packet.PayloadToByteArray(serialport).CopyTo(payload.Payload, index);
                index += serialport.Header.PayloadLength;

                C1Packet.PayloadToByteArray(dantecardinfo0).CopyTo(payload.Payload, index);
                index += dantecardinfo0.Header.PayloadLength;

                C1Packet.PayloadToByteArray(dantecardinfo1).CopyTo(payload.Payload, index);
                index += dantecardinfo1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(redundantdevinfo).CopyTo(payload.Payload, index);
                index += redundantdevinfo.Header.PayloadLength;

                // The header length is recomputed from the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // On any exception the result is false. The payload already carries the type from
                // InitPayload, but its bytes may be only partly written.
                ret = false;
            }


            return ret;
        }

        /// <summary>
        /// SetPayloadData will convert the byte stream into the data members for this instance.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // Only payload type 39 is decoded; GetPayloadData writes that type and
            // SetLocationNodes uses it as this device's node type. Any other type returns false
            // with nothing changed.
            if (payload.Header.PayloadType == 39)
            {
                try
                {
                    // Per-property events are silenced while decoding. A single "GRDevice" change
                    // is raised after the last field instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // Fields carry no tags and are read in exactly the order GetPayloadData writes
                    // them. Adding, removing or resizing a field on one side only shifts every
                    // field after it.
                    uint index = 0;
                    C1Packet.SPayload name = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // With isCopy set, the Name bytes are still consumed so that index stays
                    // aligned with later fields. This instance keeps its own Name, and the same
                    // rule applies to ID and LocationID below, so a copy takes the settings but
                    // not the identity or location path.
                    if (!isCopy)
                         this.Name = System.Text.Encoding.UTF8.GetString(name.Payload);
                    C1Packet.SPayload serialnumber = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.SerialNumber = System.Text.Encoding.UTF8.GetString(serialnumber.Payload);

                    // Received values go through the property setters, so out-of-range data is
                    // clamped or silently dropped rather than failing the decode. A received
                    // CountryCode of 0 is stored as 1, and a 25-character serial number leaves the
                    // old one in place.
                    this.CountryCode = payload.Payload[index++];
                    this.ErrorLogMask = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);

                    C1Packet.SPayload macaddress = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.MacAddress = System.Text.Encoding.UTF8.GetString(macaddress.Payload);

                    this.ObjectID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);

                    this.Index = payload.Payload[index++];
                    // Skipped under isCopy, like Name, but index still advances past the 4 ID
                    // bytes.
                    if (!isCopy)
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);

                    this.Redundant = payload.Payload[index++];
                    this.SafetyMute = payload.Payload[index++];
                    this.ExpansionCardType = payload.Payload[index++];

                    C1Packet.SPayload futuredata = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // FutureDataLength is set to the received array's length before FutureData is
                    // assigned. The FutureData setter rejects any array longer than the
                    // FutureDataLength already stored, so a 10-byte array would be dropped while
                    // the length is still 0.
                    this.FutureDataLength = (uint)futuredata.Payload.Length;
                    this.FutureData = futuredata.Payload;

                    // The separate FutureDataLength field that follows the array on the wire now
                    // replaces the length taken from the array. The array stays in place even if
                    // this value is smaller than its length.
                    this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);

                    // A received 2 is treated by the setter as a toggle and flips the current
                    // state rather than being stored.
                    this.TelnetEnable = payload.Payload[index++];
                    this.TelnetPort = BitConverter.ToInt32(payload.Payload, (int)index);
                    index += sizeof(int);

                    C1Packet.SPayload ipmask0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPMask[0] = System.Text.Encoding.UTF8.GetString(ipmask0.Payload);
                    C1Packet.SPayload ipmask1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPMask[1] = System.Text.Encoding.UTF8.GetString(ipmask1.Payload);
                    C1Packet.SPayload ipmask2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPMask[2] = System.Text.Encoding.UTF8.GetString(ipmask2.Payload);
                    C1Packet.SPayload ipmask3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPMask[3] = System.Text.Encoding.UTF8.GetString(ipmask3.Payload);
                    C1Packet.SPayload ipmask4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPMask[4] = System.Text.Encoding.UTF8.GetString(ipmask4.Payload);
                    C1Packet.SPayload ipmask5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPMask[5] = System.Text.Encoding.UTF8.GetString(ipmask5.Payload);
                    C1Packet.SPayload ipmask6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPMask[6] = System.Text.Encoding.UTF8.GetString(ipmask6.Payload);
                    C1Packet.SPayload ipmask7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    IPMask[7] = System.Text.Encoding.UTF8.GetString(ipmask7.Payload);

                    this.DeviceID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += sizeof(uint);

                    this.DeviceType = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    C1Packet.SPayload ampdspversion = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.AmpDSPVersion = System.Text.Encoding.UTF8.GetString(ampdspversion.Payload);
                    C1Packet.SPayload deviceversion = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.DeviceVersion = System.Text.Encoding.UTF8.GetString(deviceversion.Payload);
                    C1Packet.SPayload fpgaversion = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.FpgaVersion = System.Text.Encoding.UTF8.GetString(fpgaversion.Payload);
                    C1Packet.SPayload hostdspversion = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.HostDSPVersion = System.Text.Encoding.UTF8.GetString(hostdspversion.Payload);
                    C1Packet.SPayload satdspversion = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.SatDSPVersion = System.Text.Encoding.UTF8.GetString(satdspversion.Payload);
                    C1Packet.SPayload telcodspversion = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.TelcoDSPVersion = System.Text.Encoding.UTF8.GetString(telcodspversion.Payload);

                    this.DanteCustEvtListenPort = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    this.DanteCustEvtDestinationPort = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    C1Packet.SPayload dantecustevtmulticastipaddress = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.DanteCustEvtMulticastIPAddress = System.Text.Encoding.UTF8.GetString(dantecustevtmulticastipaddress.Payload);

                    C1Packet.SPayload virtualdid = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.VirtualDID = System.Text.Encoding.UTF8.GetString(virtualdid.Payload);

                    this.DanteChannelCount = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += sizeof(ushort);

                    C1Packet.SPayload ethernetvaluesobject = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Nested objects get the same isCopy and sendNotifications flags, so they
                    // follow the same copy and notification rules as this device.
                    this._EthernetValuesObject.SetPayloadData(ethernetvaluesobject, isCopy, sendNotifications);

                    C1Packet.SPayload locationid = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Under isCopy the location bytes are read past but this device keeps its own
                    // path.
                    if (!isCopy)
                        this._LocationID.SetPayloadData(locationid, isCopy, sendNotifications);

                    C1Packet.SPayload serialport = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this._SerialPort.SetPayloadData(serialport, isCopy, sendNotifications);

                    C1Packet.SPayload arraydantecardinfo0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this._DanteCardInfo[0].SetPayloadData(arraydantecardinfo0, isCopy, sendNotifications);
                    C1Packet.SPayload arraydantecardinfo1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this._DanteCardInfo[1].SetPayloadData(arraydantecardinfo1, isCopy, sendNotifications);

                    C1Packet.SPayload redundantdevinfo = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this._RedundantDevInfo.SetPayloadData(redundantdevinfo, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GRDevice");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Any exception, such as a buffer shorter than the field list, ends decoding
                    // and returns false. Fields read before the failure keep their new values.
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
        /// SetLocationNodes
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // A node for this device (its ID, type 39) is appended to the parent's path. A
                // parent path of 2 nodes gives this device a path of 3 with itself last, and the
                // parent's array is copied, not changed. A null nodes array throws here.
                CIDNode newnode = new CIDNode();
                newnode.ObjectID = this.ID;
                newnode.Type = 39;
                CIDNode[] idnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    idnodes[i] = nodes[i];
                }
                idnodes[idnodes.Length - 1] = newnode;
                _LocationID.VersionNumber = 1;
                // The cast to byte keeps only the low 8 bits in an unchecked context, so a
                // 256-node path would store Count 0.
                _LocationID.Count = (byte)idnodes.Length;
                _LocationID.IDNode = idnodes;
                C1Packet.SPayload payload;
                // TotalSize comes from serializing the finished LocationID, so it must follow the
                // IDNode and Count assignments.
                _LocationID.GetPayloadData(out payload);
                _LocationID.TotalSize = payload.Header.PayloadLength;
            }
            // Children receive this device's full path and always append their own node. With
            // addNode false, the existing LocationID is passed on as it stands.
            this._EthernetValuesObject.SetLocationNodes(LocationID.IDNode, true);
            this._SerialPort.SetLocationNodes(LocationID.IDNode, true);
            foreach (CDanteCardInfo obj in _DanteCardInfo)
            {
                obj.SetLocationNodes(LocationID.IDNode, true);
            }
        }

        /// <summary>
        /// GetLocalObject
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object ret = null;

            CLocationID thisLocID = LocationID;

            // This device's path must be a prefix of the requested one. With a path [A,B], a
            // request for [A,B] returns this device, [A,B,C] is searched in the children, and
            // [A,X] or [A] return null.
            if (thisLocID.Count <= locationid.Count)
            {
                bool searchsuccessful = true;

                //search down the CLocationIDs of this instance
                // if successful get the local object
                for (ushort i = 0; i < thisLocID.Count; i++)
                {
                    if (!thisLocID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        searchsuccessful = false;
                        break;
                    }
                }
                if (searchsuccessful)
                {
                    //if the location id of this instance is lesser than the id that is searched for
                    // pass down ID to next level
                    if (locationid.Count > thisLocID.Count)
                    {
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else // the location id of this instance is the correct instance
                    {
                        ret = this;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// SetLocalObject
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool ret = false;

            CLocationID thisLocID = LocationID;

            if (thisLocID.Count <= locationid.Count)
            {
                bool searchsuccessful = true;

                //search down the CLocationIDs of this instance
                // if successful set the local object
                for (ushort i = 0; i < thisLocID.Count; i++)
                {
                    if (!thisLocID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        searchsuccessful = false;
                        break;
                    }
                }
                if (searchsuccessful)
                {
                    //if the location id of this instance is lesser than the id that is searched for
                    // pass down ID to next level
                    if (locationid.Count > thisLocID.Count)
                    {
                        // A longer path is handed to the children. An exact match only accepts a
                        // CGRDevice, which is deep-copied in through SetValues, and any other obj
                        // leaves ret false.
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CGRDevice)// the location id of this instance is the correct instance
                    {
                        //access this instance to Set the value
                        this.SetValues((CGRDevice)obj);
                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// GetValue will take the location id of the object to get the value from and return it.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object ret = null;

            object localobject = GetLocalObject(locationid);

            if (localobject != null)
            {
                if (localobject is CGRDevice)
                {
                    // Case labels repeat the *_PropertyID values, and an unknown id returns null.
                    // IPMask and FutureData return the live arrays, so writes into them change
                    // this device without validation.
                    switch (propertyid)
                    {
                        case 0:
                                ret = this.Name;
                                break;
                        case 108:
                                ret = this.SerialNumber;
                                break;
                        case 111:
                                ret = this.CountryCode;
                                break;
                        case 112:
                                ret = this.ErrorLogMask;
                                break;
                        case 118:
                                ret = this.MacAddress;
                                break;
                        case 143:
                                ret = this.ObjectID;
                                break;
                        case 153:
                                ret = this.Index;
                                break;
                        case 154:
                                ret = this.ID;
                                break;
                        case 168:
                                ret = this.Redundant;
                                break;
                        case 177:
                                ret = this.SafetyMute;
                                break;
                        case 185:
                                ret = this.ExpansionCardType;
                                break;
                        case 203:
                                ret = this.FutureData;
                                break;
                        case 204:
                                ret = this.FutureDataLength;
                                break;
                        case 65659:
                                ret = this.TelnetEnable;
                                break;
                        case 65661:
                                ret = this.TelnetPort;
                                break;
                        case 65662:
                                ret = this.IPMask;
                                break;
                        case 65663:
                                ret = this.DeviceID;
                                break;
                        case 65664:
                                ret = this.DeviceType;
                                break;
                        case 65822:
                                ret = this.AmpDSPVersion;
                                break;
                        case 65823:
                                ret = this.DeviceVersion;
                                break;
                        case 65824:
                                ret = this.FpgaVersion;
                                break;
                        case 65825:
                                ret = this.HostDSPVersion;
                                break;
                        case 65826:
                                ret = this.SatDSPVersion;
                                break;
                        case 65827:
                                ret = this.TelcoDSPVersion;
                                break;
                        case 65864:
                                ret = this.DanteCustEvtListenPort;
                                break;
                        case 65865:
                                ret = this.DanteCustEvtDestinationPort;
                                break;
                        case 65866:
                                ret = this.DanteCustEvtMulticastIPAddress;
                                break;
                        case 65871:
                                ret = this.VirtualDID;
                                break;
                        case 65917:
                                ret = this.DanteChannelCount;
                                break;
                    }
                }

                // A child match passes the full locationid on, and the child resolves the path
                // again from the root.
                if (localobject is CEthernetValues)
                {
                    ret = ((CEthernetValues)localobject).GetValue(locationid, propertyid);
                }

                if (localobject is CSerialPort)
                {
                    ret = ((CSerialPort)localobject).GetValue(locationid, propertyid);
                }

                if (localobject is CDanteCardInfo)
                {
                    ret = ((CDanteCardInfo)localobject).GetValue(locationid, propertyid);
                }

            }

            return ret;
        }

        /// <summary>
        /// SetValue will take the location id of the object along with a value and use the value to set the data member that is represented by the proper id.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool ret = false;

            object localobject = GetLocalObject(locationid);

            if (localobject != null)
            {
                if (localobject is CGRDevice)
                {
                    // Convert throws on values that don't fit and nothing here catches it:
                    // Convert.ToByte(300) raises OverflowException and "abc" raises
                    // FormatException. The casts for FutureData and IPMask throw
                    // InvalidCastException for any other type.
                    switch (propertyid)
                    {
                        case 0:
                                this.Name = System.Convert.ToString(value);
                                break;
                        case 108:
                                this.SerialNumber = System.Convert.ToString(value);
                                break;
                        case 111:
                                this.CountryCode = System.Convert.ToByte(value);
                                break;
                        case 112:
                                this.ErrorLogMask = System.Convert.ToUInt32(value);
                                break;
                        case 118:
                                this.MacAddress = System.Convert.ToString(value);
                                break;
                        case 143:
                                this.ObjectID = System.Convert.ToUInt32(value);
                                break;
                        case 153:
                                this.Index = System.Convert.ToByte(value);
                                break;
                        case 154:
                                this.ID = System.Convert.ToUInt32(value);
                                break;
                        case 168:
                                this.Redundant = System.Convert.ToByte(value);
                                break;
                        case 177:
                                this.SafetyMute = System.Convert.ToByte(value);
                                break;
                        case 185:
                                this.ExpansionCardType = System.Convert.ToByte(value);
                                break;
                        case 203:
                                this.FutureData = (byte[])value;
                                break;
                        case 204:
                                this.FutureDataLength = System.Convert.ToUInt32(value);
                                break;
                        case 65659:
                                this.TelnetEnable = System.Convert.ToByte(value);
                                break;
                        case 65661:
                                this.TelnetPort = System.Convert.ToInt32(value);
                                break;
                        case 65662:
                                this.IPMask = (string[])value;
                                break;
                        case 65663:
                                this.DeviceID = System.Convert.ToUInt32(value);
                                break;
                        case 65664:
                                this.DeviceType = System.Convert.ToUInt16(value);
                                break;
                        case 65822:
                                this.AmpDSPVersion = System.Convert.ToString(value);
                                break;
                        case 65823:
                                this.DeviceVersion = System.Convert.ToString(value);
                                break;
                        case 65824:
                                this.FpgaVersion = System.Convert.ToString(value);
                                break;
                        case 65825:
                                this.HostDSPVersion = System.Convert.ToString(value);
                                break;
                        case 65826:
                                this.SatDSPVersion = System.Convert.ToString(value);
                                break;
                        case 65827:
                                this.TelcoDSPVersion = System.Convert.ToString(value);
                                break;
                        case 65864:
                                this.DanteCustEvtListenPort = System.Convert.ToUInt16(value);
                                break;
                        case 65865:
                                this.DanteCustEvtDestinationPort = System.Convert.ToUInt16(value);
                                break;
                        case 65866:
                                this.DanteCustEvtMulticastIPAddress = System.Convert.ToString(value);
                                break;
                        case 65871:
                                this.VirtualDID = System.Convert.ToString(value);
                                break;
                        case 65917:
                                this.DanteChannelCount = System.Convert.ToUInt16(value);
                                break;
                    }
                    ret = true;
                }
                else
                {
                    if (localobject is CEthernetValues)
                    {
                        ret = ((CEthernetValues)localobject).SetValue(locationid, propertyid, value);
                    }

                    if (localobject is CSerialPort)
                    {
                        ret = ((CSerialPort)localobject).SetValue(locationid, propertyid, value);
                    }

                    if (localobject is CDanteCardInfo)
                    {
                        ret = ((CDanteCardInfo)localobject).SetValue(locationid, propertyid, value);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// IsValidName will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool ret = true;
            // Length counts UTF-16 characters, not UTF-8 bytes on the wire. Null is rejected, and
            // since Name_Min is 0 an empty name is valid.
            if (name == null || name.Length < Name_Min || name.Length > Name_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidSerialNumber will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidSerialNumber(string serialnumber)
        {
            bool ret = true;
            if (serialnumber == null || serialnumber.Length < SerialNumber_Min || serialnumber.Length > SerialNumber_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidCountryCode will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidCountryCode(byte countrycode)
        {
            bool ret = true;
            // There are two checks. The value must lie within Min..Max, and its distance from Min
            // must be a multiple of Increment unless it equals Max. With Increment 1, every
            // in-range value passes the second check.
            if (countrycode < CountryCode_Min || countrycode > CountryCode_Max)
            {
                ret = false;
            }
            else if ((countrycode - CountryCode_Min) % CountryCode_Increment != 0 && countrycode != CountryCode_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidErrorLogMask will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidErrorLogMask(uint errorlogmask)
        {
            bool ret = true;
            if (errorlogmask < ErrorLogMask_Min || errorlogmask > ErrorLogMask_Max)
            {
                ret = false;
            }
            else if (errorlogmask % ErrorLogMask_Increment != 0 && errorlogmask != ErrorLogMask_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidMacAddress will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidMacAddress(string macaddress)
        {
            bool ret = true;
            if (macaddress == null || macaddress.Length < MacAddress_Min || macaddress.Length > MacAddress_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidObjectID will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidObjectID(uint objectid)
        {
            bool ret = true;
            if (objectid < ObjectID_Min || objectid > ObjectID_Max)
            {
                ret = false;
            }
            else if (objectid % ObjectID_Increment != 0 && objectid != ObjectID_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidIndex will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidIndex(byte index)
        {
            bool ret = true;
            if (index < Index_Min || index > Index_Max)
            {
                ret = false;
            }
            else if (index % Index_Increment != 0 && index != Index_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidID will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < ID_Min || id > ID_Max)
            {
                ret = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidRedundant will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidRedundant(byte redundant)
        {
            bool ret = true;
            if (redundant < Redundant_Min || redundant > Redundant_Max)
            {
                ret = false;
            }
            else if (redundant % Redundant_Increment != 0 && redundant != Redundant_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidSafetyMute will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidSafetyMute(byte safetymute)
        {
            bool ret = true;
            if (safetymute < SafetyMute_Min || safetymute > SafetyMute_Max)
            {
                ret = false;
            }
            else if (safetymute % SafetyMute_Increment != 0 && safetymute != SafetyMute_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidExpansionCardType will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidExpansionCardType(byte expansioncardtype)
        {
            bool ret = true;
            if (expansioncardtype < ExpansionCardType_Min || expansioncardtype > ExpansionCardType_Max)
            {
                ret = false;
            }
            else if (expansioncardtype % ExpansionCardType_Increment != 0 && expansioncardtype != ExpansionCardType_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidFutureData will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool ret = true;
            // Only arrays no longer than the FutureDataLength already stored are accepted, and
            // never more than FutureData_Max, so FutureDataLength must be set before FutureData.
            // With FutureDataLength 0, only an empty array passes. A null array throws
            // NullReferenceException here.
            if (futuredata.Length > _GRDevice.FutureDataLength || futuredata.Length > FutureData_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidFutureDataLength will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            bool ret = true;
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                ret = false;
            }
            else if (futuredatalength % FutureDataLength_Increment != 0 && futuredatalength != FutureDataLength_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidTelnetEnable will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidTelnetEnable(byte telnetenable)
        {
            bool ret = true;
            if (telnetenable < TelnetEnable_Min || telnetenable > TelnetEnable_Max)
            {
                ret = false;
            }
            else if (telnetenable % TelnetEnable_Increment != 0 && telnetenable != TelnetEnable_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidTelnetPort will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidTelnetPort(int telnetport)
        {
            bool ret = true;
            if (telnetport < TelnetPort_Min || telnetport > TelnetPort_Max)
            {
                ret = false;
            }
            else if (telnetport % TelnetPort_Increment != 0 && telnetport != TelnetPort_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidIPMask will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidIPMask(string ipmask)
        {
            bool ret = true;
            // Only null and a length of at most 20 characters are checked; the dotted address
            // format is not.
            if (ipmask == null || ipmask.Length < IPMask_Min || ipmask.Length > IPMask_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidDeviceID will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidDeviceID(uint deviceid)
        {
            bool ret = true;
            if (deviceid < DeviceID_Min || deviceid > DeviceID_Max)
            {
                ret = false;
            }
            else if (deviceid % DeviceID_Increment != 0 && deviceid != DeviceID_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidDeviceType will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidDeviceType(ushort devicetype)
        {
            bool ret = true;
            if (devicetype < DeviceType_Min || devicetype > DeviceType_Max)
            {
                ret = false;
            }
            else if (devicetype % DeviceType_Increment != 0 && devicetype != DeviceType_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidAmpDSPVersion will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidAmpDSPVersion(string ampdspversion)
        {
            bool ret = true;
            if (ampdspversion == null || ampdspversion.Length < AmpDSPVersion_Min || ampdspversion.Length > AmpDSPVersion_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidDeviceVersion will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidDeviceVersion(string deviceversion)
        {
            bool ret = true;
            if (deviceversion == null || deviceversion.Length < DeviceVersion_Min || deviceversion.Length > DeviceVersion_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidFpgaVersion will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidFpgaVersion(string fpgaversion)
        {
            bool ret = true;
            if (fpgaversion == null || fpgaversion.Length < FpgaVersion_Min || fpgaversion.Length > FpgaVersion_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidHostDSPVersion will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidHostDSPVersion(string hostdspversion)
        {
            bool ret = true;
            if (hostdspversion == null || hostdspversion.Length < HostDSPVersion_Min || hostdspversion.Length > HostDSPVersion_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidSatDSPVersion will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidSatDSPVersion(string satdspversion)
        {
            bool ret = true;
            if (satdspversion == null || satdspversion.Length < SatDSPVersion_Min || satdspversion.Length > SatDSPVersion_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidTelcoDSPVersion will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidTelcoDSPVersion(string telcodspversion)
        {
            bool ret = true;
            if (telcodspversion == null || telcodspversion.Length < TelcoDSPVersion_Min || telcodspversion.Length > TelcoDSPVersion_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidDanteCustEvtListenPort will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidDanteCustEvtListenPort(ushort dantecustevtlistenport)
        {
            bool ret = true;
            if (dantecustevtlistenport < DanteCustEvtListenPort_Min || dantecustevtlistenport > DanteCustEvtListenPort_Max)
            {
                ret = false;
            }
            else if (dantecustevtlistenport % DanteCustEvtListenPort_Increment != 0 && dantecustevtlistenport != DanteCustEvtListenPort_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidDanteCustEvtDestinationPort will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidDanteCustEvtDestinationPort(ushort dantecustevtdestinationport)
        {
            bool ret = true;
            if (dantecustevtdestinationport < DanteCustEvtDestinationPort_Min || dantecustevtdestinationport > DanteCustEvtDestinationPort_Max)
            {
                ret = false;
            }
            else if (dantecustevtdestinationport % DanteCustEvtDestinationPort_Increment != 0 && dantecustevtdestinationport != DanteCustEvtDestinationPort_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidDanteCustEvtMulticastIPAddress will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidDanteCustEvtMulticastIPAddress(string dantecustevtmulticastipaddress)
        {
            bool ret = true;
            if (dantecustevtmulticastipaddress == null || dantecustevtmulticastipaddress.Length < DanteCustEvtMulticastIPAddress_Min || dantecustevtmulticastipaddress.Length > DanteCustEvtMulticastIPAddress_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidVirtualDID will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidVirtualDID(string virtualdid)
        {
            bool ret = true;
            // VirtualDID allows at most 11 characters.
            if (virtualdid == null || virtualdid.Length < VirtualDID_Min || virtualdid.Length > VirtualDID_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// IsValidDanteChannelCount will check the value to determine if it is valid or not.
        /// </summary>
        protected bool IsValidDanteChannelCount(ushort dantechannelcount)
        {
            bool ret = true;
            if (dantechannelcount < DanteChannelCount_Min || dantechannelcount > DanteChannelCount_Max)
            {
                ret = false;
            }
            else if (dantechannelcount % DanteChannelCount_Increment != 0 && dantechannelcount != DanteChannelCount_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// EthernetValuesObjectEquals
        /// </summary>
        public bool EthernetValuesObjectEquals(CEthernetValues other)
        {
            return this._EthernetValuesObject.Equals(other);
        }

        /// <summary>
        /// LocationIDEquals
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }

        /// <summary>
        /// SerialPortEquals
        /// </summary>
        public bool SerialPortEquals(CSerialPort other)
        {
            return this._SerialPort.Equals(other);
        }

        /// <summary>
        /// DanteCardInfoEquals
        /// </summary>
        public bool DanteCardInfoEquals(CDanteCardInfo[] other)
        {
            bool ret = true;
            // Arrays of different length are unequal without comparing elements. Otherwise
            // elements are compared in order, stopping at the first mismatch.
            if (_DanteCardInfo.Length != other.Length)
                return false;
            for (int i = 0; i < other.Length; i++)
            {
                ret = _DanteCardInfo[i].Equals(other[i]);
                if (!ret)
                    break;
            }
            return ret;
        }

        /// <summary>
        /// RedundantDevInfoEquals
        /// </summary>
        public bool RedundantDevInfoEquals(CRedundantDevInfo other)
        {
            return this._RedundantDevInfo.Equals(other);
        }

        /// <summary>
        /// GetLocalObjectFromChild
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object ret = null;

            // Children are tried in the order ethernet values, serial port, Dante card 0, Dante
            // card 1, and the first non-null result wins.
            if (ret == null)
                ret = this._EthernetValuesObject.GetLocalObject(locationid);

            if (ret == null)
                ret = this._SerialPort.GetLocalObject(locationid);

            if (ret == null)
            {
                // A null card slot throws NullReferenceException here.
                for (int i = 0; i < _DanteCardInfo.Length; i++)
                {
                    ret = this._DanteCardInfo[i].GetLocalObject(locationid);
                    if (ret != null)
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// SetLocalObjectToChild
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool ret = false;

            // The same child order as GetLocalObjectFromChild is used, stopping at the first child
            // that accepts the object.
            if (!ret)
                ret = this._EthernetValuesObject.SetLocalObject(locationid, obj);

            if (!ret)
                ret = this._SerialPort.SetLocalObject(locationid, obj);

            if (!ret)
            {
                for (int i = 0; i < _DanteCardInfo.Length; i++)
                {
                    ret = this._DanteCardInfo[i].SetLocalObject(locationid, obj);
                    if (ret)
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// CGRDevice object default Property Changed Event Handler
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CGRDevice object default Property Changed Notification OnEventFired method.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there are subscribers and _SendNotification is true.
            // SetPayloadData clears the flag to batch its changes into one event.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// SendNotification
        /// </summary>
        private bool _SendNotification = true;
    }

}
