/*
 * Keeps the settings of one configurable unit as a node in a tree of objects. Scalar settings sit
 * in the nested STimpDeviceProps struct. They are reached through properties that clamp, validate
 * and raise PropertyChanged. Child objects hang below the node: two CEthernetValues, four
 * CGPIOPin, a serial port, four further single children and a CLocationID path. GetPayloadData and
 * SetPayloadData turn the whole tree into one type-103 payload and back, writing and reading every
 * field in one fixed order that the two methods must keep identical. SetLocationNodes gives each
 * node a path extending its parent's. GetLocalObject, SetLocalObject, GetValue and SetValue match
 * paths by prefix to send reads and writes, keyed by the numeric property IDs, to this object or
 * to a child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CTimpDeviceProps : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Data Members
        /// <summary>
        /// All scalar and string settings live in this one struct value. Because it is a field and
        /// not a property, assignments such as _TimpDeviceProps.Name = x change the stored copy in
        /// place. Its string and array members start null until the constructor fills them.
        /// </summary>
        private STimpDeviceProps _TimpDeviceProps;

        /// <summary>
        /// Exactly two slots. GetEthernetValues, SetEthernetValues, SetDefaultValues, SetValues,
        /// Equals and GetPayloadData all index 0 and 1, and the array setter keeps this length. The
        /// elements themselves stay null until the constructor or SetDefaultValues creates them.
        /// </summary>
        private CEthernetValues[] _EthernetValues = new CEthernetValues[2];
        /// <summary>
        /// Holds this node's path in the object tree. SetLocationNodes rebuilds it, and
        /// GetLocalObject and SetLocalObject compare incoming paths against its IDNode list.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Exactly four slots, indexed 0 to 3 by GetGPIOPin, SetGPIOPin, SetDefaultValues,
        /// SetValues, Equals and the payload methods. Like the Ethernet array, the elements are
        /// created later, not here.
        /// </summary>
        private CGPIOPin[] _GPIOPin = new CGPIOPin[4];
        /// <summary>
        /// These five single children are created eagerly so that SetDefaultValues,
        /// SetLocationNodes and the payload methods can call into them without null checks.
        /// </summary>
        private CSerialPort _SerialPort = new CSerialPort();
        private CDanteCardInfo _DanteCardInfo = new CDanteCardInfo();
        private CVoipBase _VoipBase = new CVoipBase();
        private CTelcoConfig _TelcoConfig = new CTelcoConfig();
        private CVoipSkypeBase _VoipSkypeBase = new CVoipSkypeBase();

        /// <summary>
        /// Gate for OnPropertyChanged. SetPayloadData clears it when asked to decode silently, so
        /// the many setter calls during decoding raise nothing. It turns the flag back on
        /// afterwards, and also on failure, so later edits notify again.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Private Data Members

        #region Constructors

        /// <summary>
        /// The struct starts with every reference member null. The steps below give the strings,
        /// the FutureData array and the eight IPMask slots real values and create every array child
        /// before SetDefaultValues runs. SetDefaultValues is virtual, so an override in a derived
        /// class runs here before that class's own constructor body.
        /// </summary>
        public CTimpDeviceProps() //Default Constructor
        {
            // Empty strings rather than null matter because the string validators reject null. A
            // null left here would also reach the payload and equality code.
            _TimpDeviceProps.Name = string.Empty;
            _TimpDeviceProps.SerialNumber = string.Empty;
            _TimpDeviceProps.MacAddress = string.Empty;
            _TimpDeviceProps.FutureDataLength = (UInt32)0;
            // FutureDataLength is set to 0 first so the array allocated from it is empty.
            // IsValidFutureData later measures arrays against this stored length.
            _TimpDeviceProps.FutureData = new byte[_TimpDeviceProps.FutureDataLength];
            // IPMask always has eight entries. GetIPMask, SetIPMask, Equals, GetPayloadData and
            // SetPayloadData all index 0 to 7 directly.
            _TimpDeviceProps.IPMask = new string[8];
            _TimpDeviceProps.IPMask[0] = string.Empty;
            _TimpDeviceProps.IPMask[1] = string.Empty;
            _TimpDeviceProps.IPMask[2] = string.Empty;
            _TimpDeviceProps.IPMask[3] = string.Empty;
            _TimpDeviceProps.IPMask[4] = string.Empty;
            _TimpDeviceProps.IPMask[5] = string.Empty;
            _TimpDeviceProps.IPMask[6] = string.Empty;
            _TimpDeviceProps.IPMask[7] = string.Empty;
            _TimpDeviceProps.AmpDSPVersion = string.Empty;
            _TimpDeviceProps.FpgaVersion = string.Empty;
            _TimpDeviceProps.HostDSPVersion = string.Empty;
            _TimpDeviceProps.SatDSPVersion = string.Empty;
            _TimpDeviceProps.TelcoDSPVersion = string.Empty;
            _TimpDeviceProps.VirtualDID = string.Empty;
            _TimpDeviceProps.DanteCustEvtMulticastIPAddress = string.Empty;
            _TimpDeviceProps.CurrentIPAddress = string.Empty;

            // Both Ethernet and all four GPIO slots are created here. SetDefaultValues also
            // creates any slot it finds null, so either path leaves every element non-null.
            _EthernetValues[0] = new CEthernetValues();
            _EthernetValues[1] = new CEthernetValues();
            _GPIOPin[0] = new CGPIOPin();
            _GPIOPin[1] = new CGPIOPin();
            _GPIOPin[2] = new CGPIOPin();
            _GPIOPin[3] = new CGPIOPin();

            // Routes every default through the public setters, so clamping and validation apply.
            // PropertyChanged has no subscribers yet at this point, so no events are seen.
            SetDefaultValues();
        }//end Default Constructor

        /// <summary>
        /// Chains to the default constructor first so that every array and child exists. SetValues
        /// then overwrites them from the source and needs a non-null source whose arrays and
        /// children are all populated.
        /// </summary>
        public CTimpDeviceProps(CTimpDeviceProps timpdeviceprops) //copy constructor
            : this()
        {
            // Produces an independent copy. SetValues builds new child objects through their copy
            // constructors and a new FutureData array, rather than sharing the source's
            // references.
            SetValues(timpdeviceprops);
        }//end copy constructor

        ~CTimpDeviceProps() //destructor
        {
        }//end destructor

        #endregion Constructors

        #region Properties
        //Name
        public string Name
        {
            get { return _TimpDeviceProps.Name; }
            set 
            {
                string temp = value;

                // Accepts null-free strings of up to 256 characters, the same limit as Name_Max.
                // Anything else, for example null or a 300-character string, is dropped silently:
                // the old name stays and no event fires. An accepted value raises Name even if it
                // equals the current name.
                if (IsValidName(temp))
                {
                    _TimpDeviceProps.Name = temp;
                    OnPropertyChanged("Name");
                }
            }
        }

        //SerialNumber
        public string SerialNumber
        {
            get { return _TimpDeviceProps.SerialNumber; }
            set 
            {
                string temp = value;

                // The limit is 20 characters. A rejected value leaves the previous serial number
                // and raises nothing. SetPayloadData assigns this property even when isCopy is
                // true, unlike Name and ID.
                if (IsValidSerialNumber(temp))
                {
                    _TimpDeviceProps.SerialNumber = temp;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        //CountryCode
        public byte CountryCode
        {
            get { return _TimpDeviceProps.CountryCode; }
            set 
            {
                byte temp = value;

                // Clamps into 1..16 before validating, so out-of-range input is corrected, not
                // refused. For example, 0 becomes 1, 17 becomes 16, and 200 becomes 16. After the
                // clamp every value passes IsValidCountryCode, so each assignment is stored and
                // raises CountryCode.
                if (temp > (byte)0x10) {temp = (byte)0x10;}
                if (temp < (byte)0x01) {temp = (byte)0x01;}

                if (IsValidCountryCode(temp))
                {
                    _TimpDeviceProps.CountryCode = temp;
                    OnPropertyChanged("CountryCode");
                }
            }
        }

        //ErrorLogMask
        public UInt32 ErrorLogMask
        {
            get { return _TimpDeviceProps.ErrorLogMask; }
            set 
            {
                UInt32 temp = value;

                if (temp > (UInt32)0xFFFFFFFF) {temp = (UInt32)0xFFFFFFFF;}
                if (temp < (UInt32)0x00000000) {temp = (UInt32)0x00000000;}

                // Every UInt32 passes IsValidErrorLogMask, so any mask is stored and raises
                // ErrorLogMask. The bits are flags listed in ErrorLogMask_Description; for
                // example, 0x00000003 selects the first two entries there, and 0 selects none.
                if (IsValidErrorLogMask(temp))
                {
                    _TimpDeviceProps.ErrorLogMask = temp;
                    OnPropertyChanged("ErrorLogMask");
                }
            }
        }

        //MacAddress
        public string MacAddress
        {
            get { return _TimpDeviceProps.MacAddress; }
            set 
            {
                string temp = value;

                // Stored as free text up to 20 characters. No format check is made here, so any
                // string of that length is accepted, including the empty string set by
                // SetDefaultValues.
                if (IsValidMacAddress(temp))
                {
                    _TimpDeviceProps.MacAddress = temp;
                    OnPropertyChanged("MacAddress");
                }
            }
        }

        //ObjectID
        public UInt32 ObjectID
        {
            get { return _TimpDeviceProps.ObjectID; }
            set 
            {
                UInt32 temp = value;

                if (temp > (UInt32)0xFFFFFFFF) {temp = (UInt32)0xFFFFFFFF;}
                if (temp < (UInt32)0x00000000) {temp = (UInt32)0x00000000;}

                // Every UInt32 passes IsValidObjectID, so the assignment always stores and
                // notifies. SetPayloadData still writes it when isCopy is true; only Name, ID and
                // LocationID are held back there.
                if (IsValidObjectID(temp))
                {
                    _TimpDeviceProps.ObjectID = temp;
                    OnPropertyChanged("ObjectID");
                }
            }
        }

        //Index
        public byte Index
        {
            get { return _TimpDeviceProps.Index; }
            set 
            {
                byte temp = value;

                if (temp > (byte)0xFF) {temp = (byte)0xFF;}
                if (temp < (byte)0x00) {temp = (byte)0x00;}

                // Any byte passes IsValidIndex, so the whole range 0 to 255 is stored.
                if (IsValidIndex(temp))
                {
                    _TimpDeviceProps.Index = temp;
                    OnPropertyChanged("Index");
                }
            }
        }

        //ID
        public UInt32 ID
        {
            get { return _TimpDeviceProps.ID; }
            set 
            {
                UInt32 temp = value;

                if (temp > (UInt32)0xFFFFFFFF) {temp = (UInt32)0xFFFFFFFF;}
                if (temp < (UInt32)0x00000000) {temp = (UInt32)0x00000000;}

                // Any UInt32 is accepted. SetLocationNodes copies this value into the ObjectID of
                // the path node it appends, so changing ID after SetLocationNodes leaves the
                // stored path showing the old ID until SetLocationNodes runs again.
                if (IsValidID(temp))
                {
                    _TimpDeviceProps.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        //ExpansionCardType
        public byte ExpansionCardType
        {
            get { return _TimpDeviceProps.ExpansionCardType; }
            set 
            {
                byte temp = value;

                if (temp > (byte)0xFF) {temp = (byte)0xFF;}
                if (temp < (byte)0x00) {temp = (byte)0x00;}

                // Any byte passes IsValidExpansionCardType, so every value is stored and raises
                // ExpansionCardType.
                if (IsValidExpansionCardType(temp))
                {
                    _TimpDeviceProps.ExpansionCardType = temp;
                    OnPropertyChanged("ExpansionCardType");
                }
            }
        }

        //TimpDeviceProps.FutureData
        public byte[] FutureData
        {
            get { return _TimpDeviceProps.FutureData; }
            set 
            {
                byte[] temp = value;

                // IsValidFutureData measures the new array against the FutureDataLength already
                // stored. Raise FutureDataLength first when storing a longer array; SetPayloadData
                // does it in that order. With the default length 0, any non-empty array is refused
                // silently. A null array makes the Length read in the validator throw.
                if (IsValidFutureData(temp))
                {
                    _TimpDeviceProps.FutureData = temp;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        //FutureDataLength
        public UInt32 FutureDataLength
        {
            get { return _TimpDeviceProps.FutureDataLength; }
            set 
            {
                UInt32 temp = value;

                // Clamps to at most 20971520, matching FutureDataLength_Max. For example, 30000000
                // is stored as 20971520. Lowering the length does not trim an already stored
                // FutureData array; it only limits later FutureData assignments.
                if (temp > (UInt32)20971520) {temp = (UInt32)20971520;}
                if (temp < (UInt32)0) {temp = (UInt32)0;}

                if (IsValidFutureDataLength(temp))
                {
                    _TimpDeviceProps.FutureDataLength = temp;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        //TelcoEnable
        public byte TelcoEnable
        {
            get { return _TimpDeviceProps.TelcoEnable; }
            set 
            {
                byte temp = value;

                // Clamps into 0..2, the range of TelcoEnable_Max, so 5 is stored as 2. The clamped
                // value always passes IsValidTelcoEnable.
                if (temp > (byte)0x02) {temp = (byte)0x02;}
                if (temp < (byte)0x00) {temp = (byte)0x00;}

                if (IsValidTelcoEnable(temp))
                {
                    _TimpDeviceProps.TelcoEnable = temp;
                    OnPropertyChanged("TelcoEnable");
                }
            }
        }

        //TelcoPort
        public UInt16 TelcoPort
        {
            get { return _TimpDeviceProps.TelcoPort; }
            set 
            {
                UInt16 temp = value;

                if (temp > (UInt16)0xFFFF) {temp = (UInt16)0xFFFF;}
                if (temp < (UInt16)0x0000) {temp = (UInt16)0x0000;}

                // Every UInt16 passes IsValidTelcoPort, so each assignment is stored and notified.
                if (IsValidTelcoPort(temp))
                {
                    _TimpDeviceProps.TelcoPort = temp;
                    OnPropertyChanged("TelcoPort");
                }
            }
        }

        //IPMask
        public string[] IPMask
        {
            // Returns the live array, not a copy. Writes such as IPMask[3] = "x", used by
            // SetDefaultValues, SetValues and SetPayloadData, go straight into the stored array,
            // skip IsValidIPMask, and raise no PropertyChanged.
            get { return _TimpDeviceProps.IPMask; }
            set
            { 
                string[] temp = value;

                // Checks every element before anything is stored, so one bad entry leaves the old
                // array untouched. A null array throws NullReferenceException here. An entry that
                // is null or over 20 characters throws ArgumentOutOfRangeException whose parameter
                // name names the failing index, such as value[2].
                for (int index = 0; index < value.Length; index++)
                {
                    if (!IsValidIPMask(temp[index]))
                    {
                        throw new ArgumentOutOfRangeException(string.Format("value[{0}]", index), "value is out of range");
                    }//end if
                }//end for

                // Always allocates eight fresh slots and copies the caller's entries in. More than
                // eight entries makes CopyTo throw after the new array is already installed. Fewer
                // leaves the trailing slots null. No PropertyChanged is raised by this setter.
                _TimpDeviceProps.IPMask = new string[8];
                temp.CopyTo(_TimpDeviceProps.IPMask, 0);
            }
        }

        //GetIPMask
        public string GetIPMask(int index)
        {
            // Throws for indexes outside 0..7, where SetIPMask only returns false. Callers that
            // cannot guarantee the range should check it first.
            if (index < 0 || index >= (int)8)
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }

            return _TimpDeviceProps.IPMask[index];
        }//end GetIPMask

        //Set IPMask
        public bool SetIPMask(int index, string ipmask)
        {
            bool retVal = false;

            // Returns false and changes nothing when the index is outside 0..7 or the mask is null
            // or longer than 20 characters. No PropertyChanged is raised either way.
            if (index >= 0 && index < (int)8 && IsValidIPMask(ipmask))
            {
                _TimpDeviceProps.IPMask[index] = ipmask;
                retVal = true;
            }//end if

            return retVal;
        }//end Set IPMask

        //TimpDeviceProps.DeviceType
        public UInt16 DeviceType
        {
            get { return _TimpDeviceProps.DeviceType; }
            set 
            {
                UInt16 temp = value;

                if (temp > (UInt16)0xFFFF) {temp = (UInt16)0xFFFF;}
                if (temp < (UInt16)0x0000) {temp = (UInt16)0x0000;}

                // Every UInt16 passes IsValidDeviceType, so each value is stored and notified.
                if (IsValidDeviceType(temp))
                {
                    _TimpDeviceProps.DeviceType = temp;
                    OnPropertyChanged("DeviceType");
                }
            }
        }
        
        //TimpDeviceProps.AmpDSPVersion
        public string AmpDSPVersion
        {
            get { return _TimpDeviceProps.AmpDSPVersion; }
            set 
            {
                string temp = value;

                // The limit is 20 characters, as for the other version strings below. A null or
                // longer value leaves the previous text in place and raises nothing.
                if (IsValidAmpDSPVersion(temp))
                {
                    _TimpDeviceProps.AmpDSPVersion = temp;
                    OnPropertyChanged("AmpDSPVersion");
                }
            }
        }

        //TimpDeviceProps.FpgaVersion
        public string FpgaVersion
        {
            get { return _TimpDeviceProps.FpgaVersion; }
            set 
            {
                string temp = value;

                // Same 20-character rule as AmpDSPVersion. A 21-character string is ignored
                // silently.
                if (IsValidFpgaVersion(temp))
                {
                    _TimpDeviceProps.FpgaVersion = temp;
                    OnPropertyChanged("FpgaVersion");
                }
            }
        }

        //TimpDeviceProps.HostDSPVersion
        public string HostDSPVersion
        {
            get { return _TimpDeviceProps.HostDSPVersion; }
            set 
            {
                string temp = value;

                // Same 20-character rule. Rejection keeps the previous value with no event.
                if (IsValidHostDSPVersion(temp))
                {
                    _TimpDeviceProps.HostDSPVersion = temp;
                    OnPropertyChanged("HostDSPVersion");
                }
            }
        }

        //TimpDeviceProps.SatDSPVersion
        public string SatDSPVersion
        {
            get { return _TimpDeviceProps.SatDSPVersion; }
            set 
            {
                string temp = value;

                // Same 20-character rule. Accepted values raise SatDSPVersion even when unchanged.
                if (IsValidSatDSPVersion(temp))
                {
                    _TimpDeviceProps.SatDSPVersion = temp;
                    OnPropertyChanged("SatDSPVersion");
                }
            }
        }

        //TelcoDSPVersion
        public string TelcoDSPVersion
        {
            get { return _TimpDeviceProps.TelcoDSPVersion; }
            set 
            {
                string temp = value;

                // Same 20-character rule as the other version strings.
                if (IsValidTelcoDSPVersion(temp))
                {
                    _TimpDeviceProps.TelcoDSPVersion = temp;
                    OnPropertyChanged("TelcoDSPVersion");
                }
            }
        }

        //TimpDeviceProps.VirtualDID
        public string VirtualDID
        {
            get { return _TimpDeviceProps.VirtualDID; }
            set 
            {
                string temp = value;

                // The tightest string limit in this class: at most 11 characters, matching
                // VirtualDID_Max. A 12-character value is dropped silently.
                if (IsValidVirtualDID(temp))
                {
                    _TimpDeviceProps.VirtualDID = temp;
                    OnPropertyChanged("VirtualDID");
                }
            }
        }

        //TimpDeviceProps.DanteChannelCount
        public UInt16 DanteChannelCount
        {
            get { return _TimpDeviceProps.DanteChannelCount; }
            set 
            {
                UInt16 temp = value;

                if (temp > (UInt16)0xFFFF) {temp = (UInt16)0xFFFF;}
                if (temp < (UInt16)0x0000) {temp = (UInt16)0x0000;}

                // Every UInt16 passes IsValidDanteChannelCount, so the value is stored and
                // notified.
                if (IsValidDanteChannelCount(temp))
                {
                    _TimpDeviceProps.DanteChannelCount = temp;
                    OnPropertyChanged("DanteChannelCount");
                }
            }
        }

        //TelnetPort
        public int TelnetPort
        {
            get { return _TimpDeviceProps.TelnetPort; }
            set 
            {
                int temp = value;

                // Stored as an int but clamped into 0..65535, so 70000 becomes 65535 and -1
                // becomes 0. The clamped value always passes IsValidTelnetPort. On the wire it
                // takes four bytes, not two.
                if (temp > (int)0xFFFF) {temp = (int)0xFFFF;}
                if (temp < (int)0x0000) {temp = (int)0x0000;}

                if (IsValidTelnetPort(temp))
                {
                    _TimpDeviceProps.TelnetPort = temp;
                    OnPropertyChanged("TelnetPort");
                }
            }
        }

        //ProductID
        public UInt16 ProductID
        {
            get { return _TimpDeviceProps.ProductID; }
            set 
            {
                UInt16 temp = value;

                if (temp > (UInt16)0xFFFF) {temp = (UInt16)0xFFFF;}
                if (temp < (UInt16)0x0000) {temp = (UInt16)0x0000;}

                // Every UInt16 passes IsValidProductID, so each value is stored and notified.
                if (IsValidProductID(temp))
                {
                    _TimpDeviceProps.ProductID = temp;
                    OnPropertyChanged("ProductID");
                }
            }
        }

        //DanteCustEvtListenPort
        public UInt16 DanteCustEvtListenPort
        {
            get { return _TimpDeviceProps.DanteCustEvtListenPort; }
            set 
            {
                UInt16 temp = value;

                if (temp > (UInt16)0xFFFF) {temp = (UInt16)0xFFFF;}
                if (temp < (UInt16)0x0000) {temp = (UInt16)0x0000;}

                // Any UInt16 is accepted. SetDefaultValues puts 1400 here, matching
                // DanteCustEvtListenPort_Default.
                if (IsValidDanteCustEvtListenPort(temp))
                {
                    _TimpDeviceProps.DanteCustEvtListenPort = temp;
                    OnPropertyChanged("DanteCustEvtListenPort");
                }
            }
        }

        //DanteCustEvtDestinationPort
        public UInt16 DanteCustEvtDestinationPort
        {
            get { return _TimpDeviceProps.DanteCustEvtDestinationPort; }
            set 
            {
                UInt16 temp = value;

                if (temp > (UInt16)0xFFFF) {temp = (UInt16)0xFFFF;}
                if (temp < (UInt16)0x0000) {temp = (UInt16)0x0000;}

                // Any UInt16 is accepted. SetDefaultValues puts 1402 here, matching
                // DanteCustEvtDestinationPort_Default.
                if (IsValidDanteCustEvtDestinationPort(temp))
                {
                    _TimpDeviceProps.DanteCustEvtDestinationPort = temp;
                    OnPropertyChanged("DanteCustEvtDestinationPort");
                }
            }
        }

        //DanteCustEvtMulticastIPAddress
        public string DanteCustEvtMulticastIPAddress
        {
            get { return _TimpDeviceProps.DanteCustEvtMulticastIPAddress; }
            set 
            {
                string temp = value;

                // Stored as text of up to 20 characters with no address parsing. The format shown
                // in the matching _Description is not enforced here.
                if (IsValidDanteCustEvtMulticastIPAddress(temp))
                {
                    _TimpDeviceProps.DanteCustEvtMulticastIPAddress = temp;
                    OnPropertyChanged("DanteCustEvtMulticastIPAddress");
                }
            }
        }

        //DID
        public int DID
        {
            get { return _TimpDeviceProps.DID; }
            set 
            {
                int temp = value;

                // Clamps into 0..2000000000 before validating. For example, -5 becomes 0 and
                // 2100000000 becomes 2000000000. Every clamped value passes IsValidDID, so each
                // assignment stores and notifies.
                if (temp > (int)2000000000) {temp = (int)2000000000;}
                if (temp < (int)0) {temp = (int)0;}

                if (IsValidDID(temp))
                {
                    _TimpDeviceProps.DID = temp;
                    OnPropertyChanged("DID");
                }
            }
        }

        //CurrentIPAddress
        public string CurrentIPAddress
        {
            get { return _TimpDeviceProps.CurrentIPAddress; }
            set 
            {
                string temp = value;

                // Up to 20 characters of free text. Null is rejected and leaves the previous
                // address.
                if (IsValidCurrentIPAddress(temp))
                {
                    _TimpDeviceProps.CurrentIPAddress = temp;
                    OnPropertyChanged("CurrentIPAddress");
                }
            }
        }

        //VoipSetupType
        public UInt32 VoipSetupType
        {
            get { return _TimpDeviceProps.VoipSetupType; }
            set 
            {
                UInt32 temp = value;

                // Clamps into 0..5, matching VoipSetupType_Max, so 9 is stored as 5. Every clamped
                // value passes IsValidVoipSetupType.
                if (temp > (UInt32)0x00000005) {temp = (UInt32)0x00000005;}
                if (temp < (UInt32)0x00000000) {temp = (UInt32)0x00000000;}

                if (IsValidVoipSetupType(temp))
                {
                    _TimpDeviceProps.VoipSetupType = temp;
                    OnPropertyChanged("VoipSetupType");
                }
            }
        }

        //EthernetValues
        public CEthernetValues[] EthernetValues
        {
            // Returns the live array, so EthernetValues[0] = x replaces a slot directly with no
            // check or event. SetValues depends on this to install its copies.
            get { return _EthernetValues; }
            set 
            { 
                // Keeps the current length of 2 and copies the caller's element references in, so
                // the entries are shared with the caller's array. A longer array throws from
                // CopyTo after the new array is already installed. A shorter one leaves trailing
                // null slots. No event is raised.
                _EthernetValues = new CEthernetValues[_EthernetValues.Length];
                value.CopyTo(_EthernetValues, 0);
            }
        }

        //GetEthernetValues
        public CEthernetValues GetEthernetValues(UInt32 index)
        {
            // Returns null instead of throwing when the index is 2 or higher, so callers must
            // check for null.
            CEthernetValues retVal = null;
            if (index >= (UInt32)0x00000000 && index < (UInt32)0x00000002)
            {
                retVal = _EthernetValues[index];
            }//end if

            return retVal;
        }//end GetEthernetValues

        //Set EthernetValues
        public bool SetEthernetValues(UInt32 index, CEthernetValues ethernetvalues)
        {
            bool retVal = false;

            // Stores the given reference as is. A null argument is accepted and returns true.
            // Index 2 or higher returns false and changes nothing.
            if (index >= (UInt32)0x00000000 && index < (UInt32)0x00000002)
            {
                _EthernetValues[index] = ethernetvalues;
                retVal = true;
            }//end if

            return retVal;
        }//end Set EthernetValues

        //LocationID
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Replaces the reference without copying and without an event. GetLocalObject and
            // SetLocationNodes then work on whatever object was assigned.
            set { _LocationID = value; }
        }

        //GPIOPin
        public CGPIOPin[] GPIOPin
        {
            get { return _GPIOPin; }
            set 
            { 
                // Same pattern as the EthernetValues setter, with four slots. Element references
                // are shared with the caller's array, a longer array throws from CopyTo, and a
                // shorter one leaves null slots.
                _GPIOPin = new CGPIOPin[_GPIOPin.Length];
                value.CopyTo(_GPIOPin, 0);
            }
        }

        //GetGPIOPin
        public CGPIOPin GetGPIOPin(UInt32 index)
        {
            // Valid indexes are 0..3. Anything else returns null rather than throwing.
            CGPIOPin retVal = null;
            if (index >= (UInt32)0x00000000 && index < (UInt32)0x00000004)
            {
                retVal = _GPIOPin[index];
            }//end if

            return retVal;
        }//end GetGPIOPin

        //Set GPIOPin
        public bool SetGPIOPin(UInt32 index, CGPIOPin gpiopin)
        {
            bool retVal = false;

            // Stores the reference for indexes 0..3, null included, and returns true. Other
            // indexes return false.
            if (index >= (UInt32)0x00000000 && index < (UInt32)0x00000004)
            {
                _GPIOPin[index] = gpiopin;
                retVal = true;
            }//end if

            return retVal;
        }//end Set GPIOPin

        //SerialPort
        public CSerialPort SerialPort
        {
            get { return _SerialPort; }
            // This and the four child setters below accept any reference, null included, with no
            // event. A null child makes later calls that dereference it throw, for example
            // SetDefaultValues; in GetPayloadData the throw is caught and the method returns
            // false.
            set { _SerialPort = value; }
        }

        //DanteCardInfo
        public CDanteCardInfo DanteCardInfo
        {
            get { return _DanteCardInfo; }
            set { _DanteCardInfo = value; }
        }

        //VoipBase
        public CVoipBase VoipBase
        {
            get { return _VoipBase; }
            set { _VoipBase = value; }
        }

        //TelcoConfig
        public CTelcoConfig TelcoConfig
        {
            get { return _TelcoConfig; }
            set { _TelcoConfig = value; }
        }

        //VoipSkypeBase
        public CVoipSkypeBase VoipSkypeBase
        {
            get { return _VoipSkypeBase; }
            set { _VoipSkypeBase = value; }
        }

        #endregion

        #region Static Properties
        //Name
        public static uint Name_Max
        {
            // Each group of static members publishes metadata for one property: limits, default,
            // step, precision, a read-only flag, an array count, help text and a numeric property
            // ID. For string properties, _Max is the character limit the matching IsValid method
            // enforces, 256 for Name.
            get { return 256; }
        }
        public static uint Name_Min
        {
            get { return 0; }
        }
        public static uint Name_Default
        {
            get { return 1; }
        }
        public static uint Name_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Increment and Precision are 1 for every property in this class.
        /// </summary>
        public static byte Name_Precision
        {
            get { return 1; }
        }
        public static bool Name_ReadOnly
        {
            get { return false; }
        }
        public static uint Name_ArrayCount
        {
            // ArrayCount is 0 for every property except IPMask, which reports 8 to match its fixed
            // eight-slot array.
            get { return 0; }
        }
        public static string Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }
        public static uint Name_PropertyID
        {
            // Each _PropertyID is the key GetValue and SetValue switch on. Name uses 0, so
            // SetValue(path, 0, "x") renames this object.
            get { return 0; }
        }

        //SerialNumber
        public static uint SerialNumber_Max
        {
            get { return 20; }
        }
        public static uint SerialNumber_Min
        {
            get { return 0; }
        }
        public static uint SerialNumber_Default
        {
            get { return 0; }
        }
        public static uint SerialNumber_Increment
        {
            get { return 1; }
        }
        public static byte SerialNumber_Precision
        {
            get { return 1; }
        }
        public static bool SerialNumber_ReadOnly
        {
            // SerialNumber is the only property here whose ReadOnly flag returns true. The
            // property setter, SetValues and SetPayloadData in this class still assign it.
            get { return true; }
        }
        public static uint SerialNumber_ArrayCount
        {
            get { return 0; }
        }
        public static string SerialNumber_Description
        {
            get { return "SerialNumber returns the serial number of the object."; }
        }
        public static uint SerialNumber_PropertyID
        {
            // 108 selects SerialNumber in GetValue and SetValue.
            get { return 108; }
        }

        //CountryCode
        public static byte CountryCode_Max
        {
            // CountryCode_Max and CountryCode_Min (16 and 1) are the same bounds the CountryCode
            // setter clamps to and IsValidCountryCode checks.
            get { return 16; }
        }
        public static byte CountryCode_Min
        {
            // CountryCode is the only property in this class whose _Min is above zero.
            get { return 1; }
        }
        public static byte CountryCode_Default
        {
            // Matches the value SetDefaultValues assigns.
            get { return 1; }
        }
        public static byte CountryCode_Increment
        {
            get { return 1; }
        }
        public static byte CountryCode_Precision
        {
            get { return 1; }
        }
        public static bool CountryCode_ReadOnly
        {
            get { return false; }
        }
        public static uint CountryCode_ArrayCount
        {
            get { return 0; }
        }
        public static string CountryCode_Description
        {
            // Maps each allowed code, 1 through 16, to a region name, so the whole accepted range
            // has a meaning.
            get { return "CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina."; }
        }
        public static uint CountryCode_PropertyID
        {
            // 111 selects CountryCode in GetValue and SetValue.
            get { return 111; }
        }

        //ErrorLogMask
        public static uint ErrorLogMask_Max
        {
            // The full UInt32 range is allowed, so any combination of the flag bits listed in the
            // description can be stored.
            get { return 0xFFFFFFFF; }
        }
        public static uint ErrorLogMask_Min
        {
            get { return 0; }
        }
        public static uint ErrorLogMask_Default
        {
            // 0 is the default, and SetDefaultValues also assigns it; the description lists this
            // value as no logging.
            get { return 0; }
        }
        public static uint ErrorLogMask_Increment
        {
            get { return 1; }
        }
        public static byte ErrorLogMask_Precision
        {
            get { return 1; }
        }
        public static bool ErrorLogMask_ReadOnly
        {
            get { return false; }
        }
        public static uint ErrorLogMask_ArrayCount
        {
            get { return 0; }
        }
        public static string ErrorLogMask_Description
        {
            // Each listed value is a single bit, so flags combine by bitwise OR. For example,
            // Reset plus Errors is 0x00000003.
            get { return "ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 0x00000000 = None, 0x00000001 = Reset, 0x00000002 = Errors, 0x00000004 = Password Access, 0x00000008 = Telco On/Off, 0x00000010 = Dial, 0x00000020 = Call Duration, 0x00000040 = System Checks, 0x00000080 = Firmware Download, 0x00000200 = Default, 0x00001000 = Safety Mute, 0x00002000 = Macro Execution, 0x00004000 = Preset Execution, 0x00008000 = Audio Clipping, 0x00010000 = Microphone Gains, 0x00020000 = Processor Gains, 0x00040000 = Fader Gains, 0x00080000 = Telco Gains, 0x00100000 = Power Amp. Gains, 0x00200000 = Power Amp. Errors, 0x00400000 = Caller ID, 0x00800000 = SIP Message Log."; }
        }
        public static uint ErrorLogMask_PropertyID
        {
            // 112 selects ErrorLogMask in GetValue and SetValue.
            get { return 112; }
        }

        //MacAddress
        public static uint MacAddress_Max
        {
            // The 20-character limit IsValidMacAddress applies.
            get { return 20; }
        }
        public static uint MacAddress_Min
        {
            get { return 0; }
        }
        public static uint MacAddress_Default
        {
            get { return 0; }
        }
        public static uint MacAddress_Increment
        {
            get { return 1; }
        }
        public static byte MacAddress_Precision
        {
            get { return 1; }
        }
        public static bool MacAddress_ReadOnly
        {
            get { return false; }
        }
        public static uint MacAddress_ArrayCount
        {
            get { return 0; }
        }
        public static string MacAddress_Description
        {
            get { return "MacAddress will hold the Mac address of the ethernet port of the device."; }
        }
        public static uint MacAddress_PropertyID
        {
            // 118 selects MacAddress in GetValue and SetValue.
            get { return 118; }
        }

        //ObjectID
        public static uint ObjectID_Max
        {
            get { return 0xFFFFFFFF; }
        }
        public static uint ObjectID_Min
        {
            get { return 0; }
        }
        public static uint ObjectID_Default
        {
            get { return 0; }
        }
        public static uint ObjectID_Increment
        {
            get { return 1; }
        }
        public static byte ObjectID_Precision
        {
            get { return 1; }
        }
        public static bool ObjectID_ReadOnly
        {
            get { return false; }
        }
        public static uint ObjectID_ArrayCount
        {
            get { return 0; }
        }
        public static string ObjectID_Description
        {
            get { return "ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things."; }
        }
        public static uint ObjectID_PropertyID
        {
            // 143 selects ObjectID in GetValue and SetValue.
            get { return 143; }
        }

        //Index
        public static byte Index_Max
        {
            get { return 0xFF; }
        }
        public static byte Index_Min
        {
            get { return 0x00; }
        }
        public static byte Index_Default
        {
            get { return 0x00; }
        }
        public static byte Index_Increment
        {
            get { return 1; }
        }
        public static byte Index_Precision
        {
            get { return 1; }
        }
        public static bool Index_ReadOnly
        {
            get { return false; }
        }
        public static uint Index_ArrayCount
        {
            get { return 0; }
        }
        public static string Index_Description
        {
            get { return "Index is the value used to order a set of objects."; }
        }
        public static uint Index_PropertyID
        {
            // 153 selects Index in GetValue and SetValue.
            get { return 153; }
        }

        //ID
        public static uint ID_Max
        {
            get { return 0xFFFFFFFF; }
        }
        public static uint ID_Min
        {
            get { return 0x00000000; }
        }
        public static uint ID_Default
        {
            get { return 0; }
        }
        public static uint ID_Increment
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
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        public static uint ID_PropertyID
        {
            // 154 selects ID in GetValue and SetValue.
            get { return 154; }
        }

        //ExpansionCardType
        public static byte ExpansionCardType_Max
        {
            get { return 0xFF; }
        }
        public static byte ExpansionCardType_Min
        {
            get { return 0x00; }
        }
        public static byte ExpansionCardType_Default
        {
            get { return 0x00; }
        }
        public static byte ExpansionCardType_Increment
        {
            get { return 1; }
        }
        public static byte ExpansionCardType_Precision
        {
            get { return 1; }
        }
        public static bool ExpansionCardType_ReadOnly
        {
            get { return false; }
        }
        public static uint ExpansionCardType_ArrayCount
        {
            get { return 0; }
        }
        public static string ExpansionCardType_Description
        {
            get { return "ExpansionCardType will state what the expansion card is so it can be dealt with appropriately"; }
        }
        public static uint ExpansionCardType_PropertyID
        {
            // 185 selects ExpansionCardType in GetValue and SetValue.
            get { return 185; }
        }

        //TimpDeviceProps.FutureData
        public static uint FutureData_Max
        {
            // FutureData_Max is the same byte cap IsValidFutureData checks and the
            // FutureDataLength setter clamps to.
            get { return 20971520; }
        }
        public static uint FutureData_Min
        {
            get { return 0; }
        }
        public static uint FutureData_Default
        {
            get { return 0; }
        }
        public static uint FutureData_Increment
        {
            get { return 1; }
        }
        public static byte FutureData_Precision
        {
            get { return 1; }
        }
        public static bool FutureData_ReadOnly
        {
            get { return false; }
        }
        public static uint FutureData_ArrayCount
        {
            get { return 0; }
        }
        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }
        public static uint FutureData_PropertyID
        {
            // 203 selects FutureData. GetValue hands back the live array and SetValue casts the
            // value to byte[].
            get { return 203; }
        }

        //FutureDataLength
        public static uint FutureDataLength_Max
        {
            // The upper bound the FutureDataLength setter clamps to, so larger requests are stored
            // as this number.
            get { return 20971520; }
        }
        public static uint FutureDataLength_Min
        {
            get { return 0; }
        }
        public static uint FutureDataLength_Default
        {
            get { return 0; }
        }
        public static uint FutureDataLength_Increment
        {
            get { return 1; }
        }
        public static byte FutureDataLength_Precision
        {
            get { return 1; }
        }
        public static bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }
        public static uint FutureDataLength_ArrayCount
        {
            get { return 0; }
        }
        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }
        public static uint FutureDataLength_PropertyID
        {
            // 204 selects FutureDataLength in GetValue and SetValue.
            get { return 204; }
        }

        //TelcoEnable
        public static byte TelcoEnable_Max
        {
            // The clamp ceiling used by the TelcoEnable setter, so 0, 1 and 2 are the only
            // storable values.
            get { return 2; }
        }
        public static byte TelcoEnable_Min
        {
            get { return 0; }
        }
        public static byte TelcoEnable_Default
        {
            get { return 0; }
        }
        public static byte TelcoEnable_Increment
        {
            get { return 1; }
        }
        public static byte TelcoEnable_Precision
        {
            get { return 1; }
        }
        public static bool TelcoEnable_ReadOnly
        {
            get { return false; }
        }
        public static uint TelcoEnable_ArrayCount
        {
            get { return 0; }
        }
        public static string TelcoEnable_Description
        {
            get { return ""; }
        }
        public static uint TelcoEnable_PropertyID
        {
            // Property IDs from here on are 65918 and above, still matched one to one in the
            // GetValue and SetValue switches.
            get { return 65918; }
        }

        //TelcoPort
        public static UInt16 TelcoPort_Max
        {
            get { return 0xFFFF; }
        }
        public static UInt16 TelcoPort_Min
        {
            get { return 0x0000; }
        }
        public static UInt16 TelcoPort_Default
        {
            get { return 0; }
        }
        public static UInt16 TelcoPort_Increment
        {
            get { return 1; }
        }
        public static byte TelcoPort_Precision
        {
            get { return 1; }
        }
        public static bool TelcoPort_ReadOnly
        {
            get { return false; }
        }
        public static uint TelcoPort_ArrayCount
        {
            get { return 0; }
        }
        public static string TelcoPort_Description
        {
            get { return ""; }
        }
        public static uint TelcoPort_PropertyID
        {
            get { return 65919; }
        }

        //IPMask
        public static uint IPMask_Max
        {
            // This limit applies to each of the eight entries separately, not to the array as a
            // whole.
            get { return 20; }
        }
        public static uint IPMask_Min
        {
            get { return 0; }
        }
        public static uint IPMask_Default
        {
            get { return 0; }
        }
        public static uint IPMask_Increment
        {
            get { return 1; }
        }
        public static byte IPMask_Precision
        {
            get { return 1; }
        }
        public static bool IPMask_ReadOnly
        {
            get { return false; }
        }
        public static uint IPMask_ArrayCount
        {
            // Matches the eight slots the constructor, SetDefaultValues and the IPMask setter
            // always allocate.
            get { return 8; }
        }
        public static string IPMask_Description
        {
            get { return ""; }
        }
        public static uint IPMask_PropertyID
        {
            // 65920 returns or replaces the whole array in GetValue and SetValue, not a single
            // entry.
            get { return 65920; }
        }

        //TimpDeviceProps.DeviceType
        public static UInt16 DeviceType_Max
        {
            get { return 0xFFFF; }
        }
        public static UInt16 DeviceType_Min
        {
            get { return 0x0000; }
        }
        public static UInt16 DeviceType_Default
        {
            get { return 0; }
        }
        public static UInt16 DeviceType_Increment
        {
            get { return 1; }
        }
        public static byte DeviceType_Precision
        {
            get { return 1; }
        }
        public static bool DeviceType_ReadOnly
        {
            get { return false; }
        }
        public static uint DeviceType_ArrayCount
        {
            get { return 0; }
        }
        public static string DeviceType_Description
        {
            // The description names a separate enumeration for this value; in this class it is
            // stored and serialized as a plain UInt16.
            get { return "DeviceInfo.cs enumeration identifying what kind of timp device this is. Ignored by translator"; }
        }
        public static uint DeviceType_PropertyID
        {
            // 65922 selects DeviceType in GetValue and SetValue.
            get { return 65922; }
        }
        
        //TimpDeviceProps.AmpDSPVersion
        public static uint AmpDSPVersion_Max
        {
            // The 20-character limit shared by all five version strings.
            get { return 20; }
        }
        public static uint AmpDSPVersion_Min
        {
            get { return 0; }
        }
        public static uint AmpDSPVersion_Default
        {
            get { return 0; }
        }
        public static uint AmpDSPVersion_Increment
        {
            get { return 1; }
        }
        public static byte AmpDSPVersion_Precision
        {
            get { return 1; }
        }
        public static bool AmpDSPVersion_ReadOnly
        {
            get { return false; }
        }
        public static uint AmpDSPVersion_ArrayCount
        {
            get { return 0; }
        }
        public static string AmpDSPVersion_Description
        {
            get { return ""; }
        }
        public static uint AmpDSPVersion_PropertyID
        {
            get { return 65923; }
        }

        //TimpDeviceProps.FpgaVersion
        public static uint FpgaVersion_Max
        {
            get { return 20; }
        }
        public static uint FpgaVersion_Min
        {
            get { return 0; }
        }
        public static uint FpgaVersion_Default
        {
            get { return 0; }
        }
        public static uint FpgaVersion_Increment
        {
            get { return 1; }
        }
        public static byte FpgaVersion_Precision
        {
            get { return 1; }
        }
        public static bool FpgaVersion_ReadOnly
        {
            get { return false; }
        }
        public static uint FpgaVersion_ArrayCount
        {
            get { return 0; }
        }
        public static string FpgaVersion_Description
        {
            get { return ""; }
        }
        public static uint FpgaVersion_PropertyID
        {
            get { return 65924; }
        }

        //TimpDeviceProps.HostDSPVersion
        public static uint HostDSPVersion_Max
        {
            get { return 20; }
        }
        public static uint HostDSPVersion_Min
        {
            get { return 0; }
        }
        public static uint HostDSPVersion_Default
        {
            get { return 0; }
        }
        public static uint HostDSPVersion_Increment
        {
            get { return 1; }
        }
        public static byte HostDSPVersion_Precision
        {
            get { return 1; }
        }
        public static bool HostDSPVersion_ReadOnly
        {
            get { return false; }
        }
        public static uint HostDSPVersion_ArrayCount
        {
            get { return 0; }
        }
        public static string HostDSPVersion_Description
        {
            get { return ""; }
        }
        public static uint HostDSPVersion_PropertyID
        {
            get { return 65925; }
        }

        //TimpDeviceProps.SatDSPVersion
        public static uint SatDSPVersion_Max
        {
            get { return 20; }
        }
        public static uint SatDSPVersion_Min
        {
            get { return 0; }
        }
        public static uint SatDSPVersion_Default
        {
            get { return 0; }
        }
        public static uint SatDSPVersion_Increment
        {
            get { return 1; }
        }
        public static byte SatDSPVersion_Precision
        {
            get { return 1; }
        }
        public static bool SatDSPVersion_ReadOnly
        {
            get { return false; }
        }
        public static uint SatDSPVersion_ArrayCount
        {
            get { return 0; }
        }
        public static string SatDSPVersion_Description
        {
            get { return ""; }
        }
        public static uint SatDSPVersion_PropertyID
        {
            get { return 65926; }
        }

        //TelcoDSPVersion
        public static uint TelcoDSPVersion_Max
        {
            get { return 20; }
        }
        public static uint TelcoDSPVersion_Min
        {
            get { return 0; }
        }
        public static uint TelcoDSPVersion_Default
        {
            get { return 0; }
        }
        public static uint TelcoDSPVersion_Increment
        {
            get { return 1; }
        }
        public static byte TelcoDSPVersion_Precision
        {
            get { return 1; }
        }
        public static bool TelcoDSPVersion_ReadOnly
        {
            get { return false; }
        }
        public static uint TelcoDSPVersion_ArrayCount
        {
            get { return 0; }
        }
        public static string TelcoDSPVersion_Description
        {
            get { return ""; }
        }
        public static uint TelcoDSPVersion_PropertyID
        {
            get { return 65927; }
        }

        //TimpDeviceProps.VirtualDID
        public static uint VirtualDID_Max
        {
            // VirtualDID_Max is 11, the same limit IsValidVirtualDID checks.
            get { return 11; }
        }
        public static uint VirtualDID_Min
        {
            get { return 0; }
        }
        public static uint VirtualDID_Default
        {
            get { return 1; }
        }
        public static uint VirtualDID_Increment
        {
            get { return 1; }
        }
        public static byte VirtualDID_Precision
        {
            get { return 1; }
        }
        public static bool VirtualDID_ReadOnly
        {
            get { return false; }
        }
        public static uint VirtualDID_ArrayCount
        {
            get { return 0; }
        }
        public static string VirtualDID_Description
        {
            get { return ""; }
        }
        public static uint VirtualDID_PropertyID
        {
            get { return 65931; }
        }

        //TimpDeviceProps.DanteChannelCount
        public static UInt16 DanteChannelCount_Max
        {
            get { return 0xFFFF; }
        }
        public static UInt16 DanteChannelCount_Min
        {
            get { return 0x0000; }
        }
        public static UInt16 DanteChannelCount_Default
        {
            get { return 0; }
        }
        public static UInt16 DanteChannelCount_Increment
        {
            get { return 1; }
        }
        public static byte DanteChannelCount_Precision
        {
            get { return 1; }
        }
        public static bool DanteChannelCount_ReadOnly
        {
            get { return false; }
        }
        public static uint DanteChannelCount_ArrayCount
        {
            get { return 0; }
        }
        public static string DanteChannelCount_Description
        {
            get { return ""; }
        }
        public static uint DanteChannelCount_PropertyID
        {
            get { return 65932; }
        }

        //TelnetPort
        public static int TelnetPort_Max
        {
            // An int property whose published range 0..65535 matches the clamp in the TelnetPort
            // setter.
            get { return 65535; }
        }
        public static int TelnetPort_Min
        {
            get { return 0; }
        }
        public static int TelnetPort_Default
        {
            get { return 0; }
        }
        public static int TelnetPort_Increment
        {
            get { return 1; }
        }
        public static byte TelnetPort_Precision
        {
            get { return 1; }
        }
        public static bool TelnetPort_ReadOnly
        {
            get { return false; }
        }
        public static uint TelnetPort_ArrayCount
        {
            get { return 0; }
        }
        public static string TelnetPort_Description
        {
            get { return ""; }
        }
        public static uint TelnetPort_PropertyID
        {
            get { return 65933; }
        }

        //ProductID
        public static UInt16 ProductID_Max
        {
            get { return 0xFFFF; }
        }
        public static UInt16 ProductID_Min
        {
            get { return 0x0000; }
        }
        public static UInt16 ProductID_Default
        {
            get { return 0; }
        }
        public static UInt16 ProductID_Increment
        {
            get { return 1; }
        }
        public static byte ProductID_Precision
        {
            get { return 1; }
        }
        public static bool ProductID_ReadOnly
        {
            get { return false; }
        }
        public static uint ProductID_ArrayCount
        {
            get { return 0; }
        }
        public static string ProductID_Description
        {
            get { return "Product ID of the timpanogos NR device"; }
        }
        public static uint ProductID_PropertyID
        {
            get { return 65943; }
        }

        //DanteCustEvtListenPort
        public static UInt16 DanteCustEvtListenPort_Max
        {
            get { return 0xFFFF; }
        }
        public static UInt16 DanteCustEvtListenPort_Min
        {
            get { return 0x0000; }
        }
        public static UInt16 DanteCustEvtListenPort_Default
        {
            // 1400 matches the value SetDefaultValues assigns to DanteCustEvtListenPort.
            get { return 1400; }
        }
        public static UInt16 DanteCustEvtListenPort_Increment
        {
            get { return 1; }
        }
        public static byte DanteCustEvtListenPort_Precision
        {
            get { return 1; }
        }
        public static bool DanteCustEvtListenPort_ReadOnly
        {
            get { return false; }
        }
        public static uint DanteCustEvtListenPort_ArrayCount
        {
            get { return 0; }
        }
        public static string DanteCustEvtListenPort_Description
        {
            get { return "Dante Custom Event Listen port"; }
        }
        public static uint DanteCustEvtListenPort_PropertyID
        {
            // 66020 selects DanteCustEvtListenPort in GetValue and SetValue.
            get { return 66020; }
        }

        //DanteCustEvtDestinationPort
        public static UInt16 DanteCustEvtDestinationPort_Max
        {
            get { return 0xFFFF; }
        }
        public static UInt16 DanteCustEvtDestinationPort_Min
        {
            get { return 0x0000; }
        }
        public static UInt16 DanteCustEvtDestinationPort_Default
        {
            // 1402 matches the value SetDefaultValues assigns to DanteCustEvtDestinationPort.
            get { return 1402; }
        }
        public static UInt16 DanteCustEvtDestinationPort_Increment
        {
            get { return 1; }
        }
        public static byte DanteCustEvtDestinationPort_Precision
        {
            get { return 1; }
        }
        public static bool DanteCustEvtDestinationPort_ReadOnly
        {
            get { return false; }
        }
        public static uint DanteCustEvtDestinationPort_ArrayCount
        {
            get { return 0; }
        }
        public static string DanteCustEvtDestinationPort_Description
        {
            get { return "Dante custom event destination port"; }
        }
        public static uint DanteCustEvtDestinationPort_PropertyID
        {
            get { return 66021; }
        }

        //DanteCustEvtMulticastIPAddress
        public static uint DanteCustEvtMulticastIPAddress_Max
        {
            // A 20-character text limit, as for the other address strings.
            get { return 20; }
        }
        public static uint DanteCustEvtMulticastIPAddress_Min
        {
            get { return 0; }
        }
        public static uint DanteCustEvtMulticastIPAddress_Default
        {
            get { return 0; }
        }
        public static uint DanteCustEvtMulticastIPAddress_Increment
        {
            get { return 1; }
        }
        public static byte DanteCustEvtMulticastIPAddress_Precision
        {
            get { return 1; }
        }
        public static bool DanteCustEvtMulticastIPAddress_ReadOnly
        {
            get { return false; }
        }
        public static uint DanteCustEvtMulticastIPAddress_ArrayCount
        {
            get { return 0; }
        }
        public static string DanteCustEvtMulticastIPAddress_Description
        {
            get { return "The format will be 203.0.113.101."; }
        }
        public static uint DanteCustEvtMulticastIPAddress_PropertyID
        {
            get { return 66022; }
        }

        //DID
        public static int DID_Max
        {
            // DID_Max is the ceiling both the DID setter's clamp and IsValidDID use.
            get { return 2000000000; }
        }
        public static int DID_Min
        {
            get { return 0; }
        }
        public static int DID_Default
        {
            get { return 0; }
        }
        public static int DID_Increment
        {
            get { return 1; }
        }
        public static byte DID_Precision
        {
            get { return 1; }
        }
        public static bool DID_ReadOnly
        {
            get { return false; }
        }
        public static uint DID_ArrayCount
        {
            get { return 0; }
        }
        public static string DID_Description
        {
            get { return "DID of the Device"; }
        }
        public static uint DID_PropertyID
        {
            // 66128 selects DID in GetValue and SetValue.
            get { return 66128; }
        }

        //CurrentIPAddress
        public static uint CurrentIPAddress_Max
        {
            get { return 20; }
        }
        public static uint CurrentIPAddress_Min
        {
            get { return 0; }
        }
        public static uint CurrentIPAddress_Default
        {
            get { return 0; }
        }
        public static uint CurrentIPAddress_Increment
        {
            get { return 1; }
        }
        public static byte CurrentIPAddress_Precision
        {
            get { return 1; }
        }
        public static bool CurrentIPAddress_ReadOnly
        {
            get { return false; }
        }
        public static uint CurrentIPAddress_ArrayCount
        {
            get { return 0; }
        }
        public static string CurrentIPAddress_Description
        {
            get { return "The format will be 203.0.113.101."; }
        }
        public static uint CurrentIPAddress_PropertyID
        {
            get { return 66139; }
        }

        //VoipSetupType
        public static uint VoipSetupType_Max
        {
            // The ceiling the VoipSetupType setter clamps to.
            get { return 5; }
        }
        public static uint VoipSetupType_Min
        {
            get { return 0; }
        }
        public static uint VoipSetupType_Default
        {
            get { return 0; }
        }
        public static uint VoipSetupType_Increment
        {
            get { return 1; }
        }
        public static byte VoipSetupType_Precision
        {
            get { return 1; }
        }
        public static bool VoipSetupType_ReadOnly
        {
            get { return false; }
        }
        public static uint VoipSetupType_ArrayCount
        {
            get { return 0; }
        }
        public static string VoipSetupType_Description
        {
            get { return "Type of voip device (0=SIP, 1=Skype)"; }
        }
        public static uint VoipSetupType_PropertyID
        {
            // 66175 is the highest property ID this class handles. GetValue returns null and
            // SetValue ignores unknown IDs on this object.
            get { return 66175; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Resets every scalar and every child to its default through the public setters. Each
        /// accepted assignment raises PropertyChanged when someone subscribes and _SendNotification
        /// is true.
        /// </summary>
        public virtual void SetDefaultValues() //set default based on the settings provided for this object
        {
            // The default for each numeric property here equals its _Default static. For the
            // strings, the empty text used here passes every string validator.
            this.Name = "";
            this.SerialNumber = "";
            this.CountryCode = 1;
            this.ErrorLogMask = 0;
            this.MacAddress = "";
            this.ObjectID = 0;
            this.Index = 0;
            this.ID = 0;
            this.ExpansionCardType = 0;
            // FutureData is set before FutureDataLength. This only works because an empty array
            // never exceeds any stored length; a non-empty default would need the length raised
            // first.
            this.FutureData = new byte[0];
            this.FutureDataLength = (UInt32)0;
            this.TelcoEnable = 0;
            this.TelcoPort = 0;
            // Allocates a fresh eight-slot array directly on the struct. This skips the IPMask
            // setter, which would reject the null entries a new string[8] starts with. The eight
            // writes below then fill it through the getter.
            this._TimpDeviceProps.IPMask = new string[8];
            this.IPMask[0] = "";
            this.IPMask[1] = "";
            this.IPMask[2] = "";
            this.IPMask[3] = "";
            this.IPMask[4] = "";
            this.IPMask[5] = "";
            this.IPMask[6] = "";
            this.IPMask[7] = "";
            this.DeviceType = 0;
            this.AmpDSPVersion = "";
            this.FpgaVersion = "";
            this.HostDSPVersion = "";
            this.SatDSPVersion = "";
            this.TelcoDSPVersion = "";
            this.VirtualDID = "";
            this.DanteChannelCount = 0;
            this.TelnetPort = 0;
            this.ProductID = 0;
            this.DanteCustEvtListenPort = (UInt16)1400;
            this.DanteCustEvtDestinationPort = (UInt16)1402;
            this.DanteCustEvtMulticastIPAddress = "";
            this.DID = 0;
            this.CurrentIPAddress = "";
            this.VoipSetupType = 0;
            // Creates a missing slot before resetting it, so this works even on an array left with
            // null entries by a setter. The ID then numbers the slot by its position: 0 and 1
            // here, 0 to 3 for the GPIO pins.
            if (_EthernetValues[(int)0] == null) { _EthernetValues[(int)0] = new CEthernetValues(); }
            _EthernetValues[(int)0].SetDefaultValues();
            EthernetValues[(int)0].ID = 0;
            if (_EthernetValues[(int)1] == null) { _EthernetValues[(int)1] = new CEthernetValues(); }
            _EthernetValues[(int)1].SetDefaultValues();
            EthernetValues[(int)1].ID = 1;
            // LocationID is reset in place. Its path stays empty until SetLocationNodes builds a
            // new one.
            LocationID.SetDefaultValues();
            if (_GPIOPin[(int)0] == null) { _GPIOPin[(int)0] = new CGPIOPin(); }
            _GPIOPin[(int)0].SetDefaultValues();
            GPIOPin[(int)0].ID = 0;
            if (_GPIOPin[(int)1] == null) { _GPIOPin[(int)1] = new CGPIOPin(); }
            _GPIOPin[(int)1].SetDefaultValues();
            GPIOPin[(int)1].ID = 1;
            if (_GPIOPin[(int)2] == null) { _GPIOPin[(int)2] = new CGPIOPin(); }
            _GPIOPin[(int)2].SetDefaultValues();
            GPIOPin[(int)2].ID = 2;
            if (_GPIOPin[(int)3] == null) { _GPIOPin[(int)3] = new CGPIOPin(); }
            _GPIOPin[(int)3].SetDefaultValues();
            GPIOPin[(int)3].ID = 3;
            // Each single child gets ID 1 after its reset. These IDs go into the path nodes the
            // children append in their own SetLocationNodes.
            SerialPort.SetDefaultValues();
            SerialPort.ID = 1;
            DanteCardInfo.SetDefaultValues();
            DanteCardInfo.ID = 1;
            VoipBase.SetDefaultValues();
            VoipBase.ID = 1;
            TelcoConfig.SetDefaultValues();
            TelcoConfig.ID = 1;
            VoipSkypeBase.SetDefaultValues();
            VoipSkypeBase.ID = 1;

        }//end SetDefaultValues

        /// <summary>
        /// Copies every setting from the given object into this one. Scalars go through the
        /// validating setters; children are replaced with copies made by their copy constructors. A
        /// null argument throws on the first line.
        /// </summary>
        public void SetValues(CTimpDeviceProps timpdeviceprops) //set this object with the settings in the provided object.
        {
            // Name and ID are copied here too, unlike SetPayloadData with isCopy set, which keeps
            // this object's own Name, ID and LocationID.
            this.Name = timpdeviceprops.Name;
            this.SerialNumber = timpdeviceprops.SerialNumber;
            this.CountryCode = timpdeviceprops.CountryCode;
            this.ErrorLogMask = timpdeviceprops.ErrorLogMask;
            this.MacAddress = timpdeviceprops.MacAddress;
            this.ObjectID = timpdeviceprops.ObjectID;
            this.Index = timpdeviceprops.Index;
            this.ID = timpdeviceprops.ID;
            this.ExpansionCardType = timpdeviceprops.ExpansionCardType;
            // Copies the bytes into a new array directly on the struct instead of using the
            // FutureData setter. The setter would compare the array against this object's
            // FutureDataLength, which is only copied on the next line and could still be smaller.
            this._TimpDeviceProps.FutureData = new byte[timpdeviceprops.FutureData.Length];
            timpdeviceprops.FutureData.CopyTo(this.FutureData, 0);
            this.FutureDataLength = timpdeviceprops.FutureDataLength;
            this.TelcoEnable = timpdeviceprops.TelcoEnable;
            this.TelcoPort = timpdeviceprops.TelcoPort;
            // Each mask goes into this object's existing array through the getter, skipping
            // IsValidIPMask and PropertyChanged. The source must have all eight slots.
            this.IPMask[0] = timpdeviceprops.IPMask[0];
            this.IPMask[1] = timpdeviceprops.IPMask[1];
            this.IPMask[2] = timpdeviceprops.IPMask[2];
            this.IPMask[3] = timpdeviceprops.IPMask[3];
            this.IPMask[4] = timpdeviceprops.IPMask[4];
            this.IPMask[5] = timpdeviceprops.IPMask[5];
            this.IPMask[6] = timpdeviceprops.IPMask[6];
            this.IPMask[7] = timpdeviceprops.IPMask[7];
            this.DeviceType = timpdeviceprops.DeviceType;
            this.AmpDSPVersion = timpdeviceprops.AmpDSPVersion;
            this.FpgaVersion = timpdeviceprops.FpgaVersion;
            this.HostDSPVersion = timpdeviceprops.HostDSPVersion;
            this.SatDSPVersion = timpdeviceprops.SatDSPVersion;
            this.TelcoDSPVersion = timpdeviceprops.TelcoDSPVersion;
            this.VirtualDID = timpdeviceprops.VirtualDID;
            this.DanteChannelCount = timpdeviceprops.DanteChannelCount;
            this.TelnetPort = timpdeviceprops.TelnetPort;
            this.ProductID = timpdeviceprops.ProductID;
            this.DanteCustEvtListenPort = timpdeviceprops.DanteCustEvtListenPort;
            this.DanteCustEvtDestinationPort = timpdeviceprops.DanteCustEvtDestinationPort;
            this.DanteCustEvtMulticastIPAddress = timpdeviceprops.DanteCustEvtMulticastIPAddress;
            this.DID = timpdeviceprops.DID;
            this.CurrentIPAddress = timpdeviceprops.CurrentIPAddress;
            this.VoipSetupType = timpdeviceprops.VoipSetupType;
            // New instances built by each child's copy constructor replace the current children,
            // so later edits to the source's children do not reach this copy.
            EthernetValues[(int)0] = new CEthernetValues(timpdeviceprops.EthernetValues[(int)0]);
            EthernetValues[(int)1] = new CEthernetValues(timpdeviceprops.EthernetValues[(int)1]);
            // The copy takes the source's path as well. SetLocalObject relies on this when it
            // overwrites a node that matched the same path.
            LocationID = new CLocationID(timpdeviceprops.LocationID);
            GPIOPin[(int)0] = new CGPIOPin(timpdeviceprops.GPIOPin[(int)0]);
            GPIOPin[(int)1] = new CGPIOPin(timpdeviceprops.GPIOPin[(int)1]);
            GPIOPin[(int)2] = new CGPIOPin(timpdeviceprops.GPIOPin[(int)2]);
            GPIOPin[(int)3] = new CGPIOPin(timpdeviceprops.GPIOPin[(int)3]);
            SerialPort = new CSerialPort(timpdeviceprops.SerialPort);
            DanteCardInfo = new CDanteCardInfo(timpdeviceprops.DanteCardInfo);
            VoipBase = new CVoipBase(timpdeviceprops.VoipBase);
            TelcoConfig = new CTelcoConfig(timpdeviceprops.TelcoConfig);
            VoipSkypeBase = new CVoipSkypeBase(timpdeviceprops.VoipSkypeBase);
        }//end SetValues

        public override bool Equals(object other)
        {
            // Compares all scalar fields, the eight IPMask entries and every child through its own
            // Equals. Strings are compared with ==, which compares their text. For FutureData only
            // FutureDataLength is compared, so two objects with different FutureData bytes but the
            // same length compare equal.
            return (other is CTimpDeviceProps 
                //Name
                    && (this._TimpDeviceProps.Name == ((CTimpDeviceProps)other)._TimpDeviceProps.Name)
                //SerialNumber
                    && (this._TimpDeviceProps.SerialNumber == ((CTimpDeviceProps)other)._TimpDeviceProps.SerialNumber)
                //CountryCode
                    && (this._TimpDeviceProps.CountryCode == ((CTimpDeviceProps)other)._TimpDeviceProps.CountryCode)
                //ErrorLogMask
                    && (this._TimpDeviceProps.ErrorLogMask == ((CTimpDeviceProps)other)._TimpDeviceProps.ErrorLogMask)
                //MacAddress
                    && (this._TimpDeviceProps.MacAddress == ((CTimpDeviceProps)other)._TimpDeviceProps.MacAddress)
                //ObjectID
                    && (this._TimpDeviceProps.ObjectID == ((CTimpDeviceProps)other)._TimpDeviceProps.ObjectID)
                //Index
                    && (this._TimpDeviceProps.Index == ((CTimpDeviceProps)other)._TimpDeviceProps.Index)
                //ID
                    && (this._TimpDeviceProps.ID == ((CTimpDeviceProps)other)._TimpDeviceProps.ID)
                //ExpansionCardType
                    && (this._TimpDeviceProps.ExpansionCardType == ((CTimpDeviceProps)other)._TimpDeviceProps.ExpansionCardType)
                //TimpDeviceProps.FutureData
                //Length
                    && (this._TimpDeviceProps.FutureDataLength == ((CTimpDeviceProps)other)._TimpDeviceProps.FutureDataLength)
                //TelcoEnable
                    && (this._TimpDeviceProps.TelcoEnable == ((CTimpDeviceProps)other)._TimpDeviceProps.TelcoEnable)
                //TelcoPort
                    && (this._TimpDeviceProps.TelcoPort == ((CTimpDeviceProps)other)._TimpDeviceProps.TelcoPort)
                //IPMask
                    && (this._TimpDeviceProps.IPMask[0] == ((CTimpDeviceProps)other)._TimpDeviceProps.IPMask[0])
                    && (this._TimpDeviceProps.IPMask[1] == ((CTimpDeviceProps)other)._TimpDeviceProps.IPMask[1])
                    && (this._TimpDeviceProps.IPMask[2] == ((CTimpDeviceProps)other)._TimpDeviceProps.IPMask[2])
                    && (this._TimpDeviceProps.IPMask[3] == ((CTimpDeviceProps)other)._TimpDeviceProps.IPMask[3])
                    && (this._TimpDeviceProps.IPMask[4] == ((CTimpDeviceProps)other)._TimpDeviceProps.IPMask[4])
                    && (this._TimpDeviceProps.IPMask[5] == ((CTimpDeviceProps)other)._TimpDeviceProps.IPMask[5])
                    && (this._TimpDeviceProps.IPMask[6] == ((CTimpDeviceProps)other)._TimpDeviceProps.IPMask[6])
                    && (this._TimpDeviceProps.IPMask[7] == ((CTimpDeviceProps)other)._TimpDeviceProps.IPMask[7])
                //TimpDeviceProps.DeviceType
                    && (this._TimpDeviceProps.DeviceType == ((CTimpDeviceProps)other)._TimpDeviceProps.DeviceType)
                //TimpDeviceProps.AmpDSPVersion
                    && (this._TimpDeviceProps.AmpDSPVersion == ((CTimpDeviceProps)other)._TimpDeviceProps.AmpDSPVersion)
                //TimpDeviceProps.FpgaVersion
                    && (this._TimpDeviceProps.FpgaVersion == ((CTimpDeviceProps)other)._TimpDeviceProps.FpgaVersion)
                //TimpDeviceProps.HostDSPVersion
                    && (this._TimpDeviceProps.HostDSPVersion == ((CTimpDeviceProps)other)._TimpDeviceProps.HostDSPVersion)
                //TimpDeviceProps.SatDSPVersion
                    && (this._TimpDeviceProps.SatDSPVersion == ((CTimpDeviceProps)other)._TimpDeviceProps.SatDSPVersion)
                //TelcoDSPVersion
                    && (this._TimpDeviceProps.TelcoDSPVersion == ((CTimpDeviceProps)other)._TimpDeviceProps.TelcoDSPVersion)
                //TimpDeviceProps.VirtualDID
                    && (this._TimpDeviceProps.VirtualDID == ((CTimpDeviceProps)other)._TimpDeviceProps.VirtualDID)
                //TimpDeviceProps.DanteChannelCount
                    && (this._TimpDeviceProps.DanteChannelCount == ((CTimpDeviceProps)other)._TimpDeviceProps.DanteChannelCount)
                //TelnetPort
                    && (this._TimpDeviceProps.TelnetPort == ((CTimpDeviceProps)other)._TimpDeviceProps.TelnetPort)
                //ProductID
                    && (this._TimpDeviceProps.ProductID == ((CTimpDeviceProps)other)._TimpDeviceProps.ProductID)
                //DanteCustEvtListenPort
                    && (this._TimpDeviceProps.DanteCustEvtListenPort == ((CTimpDeviceProps)other)._TimpDeviceProps.DanteCustEvtListenPort)
                //DanteCustEvtDestinationPort
                    && (this._TimpDeviceProps.DanteCustEvtDestinationPort == ((CTimpDeviceProps)other)._TimpDeviceProps.DanteCustEvtDestinationPort)
                //DanteCustEvtMulticastIPAddress
                    && (this._TimpDeviceProps.DanteCustEvtMulticastIPAddress == ((CTimpDeviceProps)other)._TimpDeviceProps.DanteCustEvtMulticastIPAddress)
                //DID
                    && (this._TimpDeviceProps.DID == ((CTimpDeviceProps)other)._TimpDeviceProps.DID)
                //CurrentIPAddress
                    && (this._TimpDeviceProps.CurrentIPAddress == ((CTimpDeviceProps)other)._TimpDeviceProps.CurrentIPAddress)
                //VoipSetupType
                    && (this._TimpDeviceProps.VoipSetupType == ((CTimpDeviceProps)other)._TimpDeviceProps.VoipSetupType)
                //EthernetValues
                    && (this._EthernetValues[0].Equals(((CTimpDeviceProps)other)._EthernetValues[0]))
                    && (this._EthernetValues[1].Equals(((CTimpDeviceProps)other)._EthernetValues[1]))
                //LocationID
                    && (this._LocationID.Equals(((CTimpDeviceProps)other)._LocationID))
                //GPIO Pin
                    && (this._GPIOPin[0].Equals(((CTimpDeviceProps)other)._GPIOPin[0]))
                    && (this._GPIOPin[1].Equals(((CTimpDeviceProps)other)._GPIOPin[1]))
                    && (this._GPIOPin[2].Equals(((CTimpDeviceProps)other)._GPIOPin[2]))
                    && (this._GPIOPin[3].Equals(((CTimpDeviceProps)other)._GPIOPin[3]))
                //Serial Port
                    && (this._SerialPort.Equals(((CTimpDeviceProps)other)._SerialPort))
                //Card Info
                    && (this._DanteCardInfo.Equals(((CTimpDeviceProps)other)._DanteCardInfo))
                //Voip Base
                    && (this._VoipBase.Equals(((CTimpDeviceProps)other)._VoipBase))
                //Telco Config
                    && (this._TelcoConfig.Equals(((CTimpDeviceProps)other)._TelcoConfig))
                //Voip Skype Base
                    && (this._VoipSkypeBase.Equals(((CTimpDeviceProps)other)._VoipSkypeBase))
                        );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // Uses the Name when it is not empty. An empty name falls back to the base class's
            // ToString.
            string str = this.Name; //Name
            if (str == string.Empty)
            {
                str = base.ToString();
            }
            return str;
        }

        //is valid method.  This will verify if the properties can be set
        public virtual bool IsValid()
        {
            return (//Name
                        IsValidName(this._TimpDeviceProps.Name)

                //SerialNumber
                 || IsValidSerialNumber(this._TimpDeviceProps.SerialNumber)

                //CountryCode
                 || IsValidCountryCode(this._TimpDeviceProps.CountryCode)

                //ErrorLogMask
                 || IsValidErrorLogMask(this._TimpDeviceProps.ErrorLogMask)

                //MacAddress
                 || IsValidMacAddress(this._TimpDeviceProps.MacAddress)

                //ObjectID
                 || IsValidObjectID(this._TimpDeviceProps.ObjectID)

                //Index
                 || IsValidIndex(this._TimpDeviceProps.Index)

                //ID
                 || IsValidID(this._TimpDeviceProps.ID)

                //ExpansionCardType
                 || IsValidExpansionCardType(this._TimpDeviceProps.ExpansionCardType)

                //TimpDeviceProps.FutureData
                 || IsValidFutureData(this._TimpDeviceProps.FutureData)

                //FutureDataLength
                 || IsValidFutureDataLength(this._TimpDeviceProps.FutureDataLength)

                //TelcoEnable
                 || IsValidTelcoEnable(this._TimpDeviceProps.TelcoEnable)

                //TelcoPort
                 || IsValidTelcoPort(this._TimpDeviceProps.TelcoPort)

                //IPMask
                 || IsValidIPMask(this._TimpDeviceProps.IPMask[0])
                 || IsValidIPMask(this._TimpDeviceProps.IPMask[1])
                 || IsValidIPMask(this._TimpDeviceProps.IPMask[2])
                 || IsValidIPMask(this._TimpDeviceProps.IPMask[3])
                 || IsValidIPMask(this._TimpDeviceProps.IPMask[4])
                 || IsValidIPMask(this._TimpDeviceProps.IPMask[5])
                 || IsValidIPMask(this._TimpDeviceProps.IPMask[6])
                 || IsValidIPMask(this._TimpDeviceProps.IPMask[7])

                //TimpDeviceProps.DeviceType
                 || IsValidDeviceType(this._TimpDeviceProps.DeviceType)

                //TimpDeviceProps.AmpDSPVersion
                 || IsValidAmpDSPVersion(this._TimpDeviceProps.AmpDSPVersion)

                //TimpDeviceProps.FpgaVersion
                 || IsValidFpgaVersion(this._TimpDeviceProps.FpgaVersion)

                //TimpDeviceProps.HostDSPVersion
                 || IsValidHostDSPVersion(this._TimpDeviceProps.HostDSPVersion)

                //TimpDeviceProps.SatDSPVersion
                 || IsValidSatDSPVersion(this._TimpDeviceProps.SatDSPVersion)

                //TelcoDSPVersion
                 || IsValidTelcoDSPVersion(this._TimpDeviceProps.TelcoDSPVersion)

                //TimpDeviceProps.VirtualDID
                 || IsValidVirtualDID(this._TimpDeviceProps.VirtualDID)

                //TimpDeviceProps.DanteChannelCount
                 || IsValidDanteChannelCount(this._TimpDeviceProps.DanteChannelCount)

                //TelnetPort
                 || IsValidTelnetPort(this._TimpDeviceProps.TelnetPort)

                //ProductID
                 || IsValidProductID(this._TimpDeviceProps.ProductID)

                //DanteCustEvtListenPort
                 || IsValidDanteCustEvtListenPort(this._TimpDeviceProps.DanteCustEvtListenPort)

                //DanteCustEvtDestinationPort
                 || IsValidDanteCustEvtDestinationPort(this._TimpDeviceProps.DanteCustEvtDestinationPort)

                //DanteCustEvtMulticastIPAddress
                 || IsValidDanteCustEvtMulticastIPAddress(this._TimpDeviceProps.DanteCustEvtMulticastIPAddress)

                //DID
                 || IsValidDID(this._TimpDeviceProps.DID)

                //CurrentIPAddress
                 || IsValidCurrentIPAddress(this._TimpDeviceProps.CurrentIPAddress)

                //VoipSetupType
                 || IsValidVoipSetupType(this._TimpDeviceProps.VoipSetupType)
                    );
        }

        //GetPayloadData
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Stays true unless a step throws. The out payload is initialised before the try, so
            // the caller always receives a payload, even one left partly filled on failure.
            bool retVal = true;

            // Sets the outer payload type to 103, the same type SetPayloadData requires and
            // SetLocationNodes puts on this object's path node.
            C1Packet.InitPayload(out payload, 103, 7); //TimpDeviceProps

            // Builds the payload in three phases. First it makes a sub-payload for each string,
            // array and child. Then it sums their lengths with the fixed-width fields to size one
            // buffer. Finally it copies everything into that buffer in the order SetPayloadData
            // reads it back.
            try
            {
                //TimpDeviceProps.Name
                C1Packet.SPayload timpdevicepropsnamepayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.Name, 0);
                
                //SerialNumber
                C1Packet.SPayload timpdevicepropsserialnumberpayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.SerialNumber, 0);
                    
                //MacAddress
                C1Packet.SPayload timpdevicepropsmacaddresspayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.MacAddress, 0);
                    
                //TimpDeviceProps.FutureData
                C1Packet.SPayload timpdevicepropsfuturedatapayload;
                // FutureData travels as its own sub-payload with a length header, not as raw
                // bytes. The length is computed once its bytes are attached.
                C1Packet.InitPayload(out timpdevicepropsfuturedatapayload, 9, 1);
                // The sub-payload refers to the stored array itself, without copying it.
                timpdevicepropsfuturedatapayload.Payload = this._TimpDeviceProps.FutureData;
                C1Packet.CalculatePayloadLength(ref timpdevicepropsfuturedatapayload);
                    
                //IPMask
                C1Packet.SPayload ipmask0payload = C1Packet.CreateStringPayload(this._TimpDeviceProps.IPMask[0], 0);
                // Each mask gets its own string sub-payload. Its serialized size depends on the
                // mask's text, so the buffer size below cannot be fixed.
                C1Packet.SPayload ipmask1payload = C1Packet.CreateStringPayload(this._TimpDeviceProps.IPMask[1], 0);
                C1Packet.SPayload ipmask2payload = C1Packet.CreateStringPayload(this._TimpDeviceProps.IPMask[2], 0);
                C1Packet.SPayload ipmask3payload = C1Packet.CreateStringPayload(this._TimpDeviceProps.IPMask[3], 0);
                C1Packet.SPayload ipmask4payload = C1Packet.CreateStringPayload(this._TimpDeviceProps.IPMask[4], 0);
                C1Packet.SPayload ipmask5payload = C1Packet.CreateStringPayload(this._TimpDeviceProps.IPMask[5], 0);
                C1Packet.SPayload ipmask6payload = C1Packet.CreateStringPayload(this._TimpDeviceProps.IPMask[6], 0);
                C1Packet.SPayload ipmask7payload = C1Packet.CreateStringPayload(this._TimpDeviceProps.IPMask[7], 0);
                    
                //TimpDeviceProps.AmpDSPVersion
                C1Packet.SPayload timpdevicepropsampdspversionpayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.AmpDSPVersion, 0);
                
                //TimpDeviceProps.FpgaVersion
                C1Packet.SPayload timpdevicepropsfpgaversionpayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.FpgaVersion, 0);
                
                //TimpDeviceProps.HostDSPVersion
                C1Packet.SPayload timpdevicepropshostdspversionpayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.HostDSPVersion, 0);
                
                //TimpDeviceProps.SatDSPVersion
                C1Packet.SPayload timpdevicepropssatdspversionpayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.SatDSPVersion, 0);
                
                //TelcoDSPVersion
                C1Packet.SPayload timpdevicepropstelcodspversionpayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.TelcoDSPVersion, 0);
                
                //TimpDeviceProps.VirtualDID
                C1Packet.SPayload timpdevicepropsvirtualdidpayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.VirtualDID, 0);
                    
                //DanteCustEvtMulticastIPAddress
                C1Packet.SPayload timpdevicepropsdantecustevtmulticastipaddresspayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.DanteCustEvtMulticastIPAddress, 0);
                    
                //CurrentIPAddress
                C1Packet.SPayload timpdevicepropscurrentipaddresspayload = C1Packet.CreateStringPayload(this._TimpDeviceProps.CurrentIPAddress, 0);
                
                //EthernetValues
                C1Packet.SPayload[] timpdevicepropsethernetvaluespayload = new C1Packet.SPayload[2];
                // Each child serializes itself. These calls ignore the child's return value, so a
                // failing child leaves whatever payload its method produced.
                for (ushort ii = 0; ii < 2; ii++)
                {
                    _EthernetValues[ii].GetPayloadData(out timpdevicepropsethernetvaluespayload[ii]);
                }//end for

                //LocationID
                C1Packet.SPayload timpdevicepropslocationidpayload;
                // The LocationID path is serialized alongside the other children. SetPayloadData
                // skips applying it when isCopy is true, but still reads past it.
                _LocationID.GetPayloadData(out timpdevicepropslocationidpayload);

                //GPIOPin
                C1Packet.SPayload[] timpdevicepropsgpiopinpayload = new C1Packet.SPayload[4];
                for (ushort ii = 0; ii < 4; ii++)
                {
                    _GPIOPin[ii].GetPayloadData(out timpdevicepropsgpiopinpayload[ii]);
                }//end for

                //SerialPort
                C1Packet.SPayload timpdevicepropsserialportpayload;
                _SerialPort.GetPayloadData(out timpdevicepropsserialportpayload);

                //DanteCardInfo
                C1Packet.SPayload timpdevicepropsdantecardinfopayload;
                _DanteCardInfo.GetPayloadData(out timpdevicepropsdantecardinfopayload);

                //VoipBase
                C1Packet.SPayload timpdevicepropsvoipbasepayload;
                _VoipBase.GetPayloadData(out timpdevicepropsvoipbasepayload);

                //TelcoConfig
                C1Packet.SPayload timpdevicepropstelcoconfigpayload;
                _TelcoConfig.GetPayloadData(out timpdevicepropstelcoconfigpayload);

                //VoipSkypeBase
                C1Packet.SPayload timpdevicepropsvoipskypebasepayload;
                _VoipSkypeBase.GetPayloadData(out timpdevicepropsvoipskypebasepayload);
                
                // index is the write cursor into the outer buffer. Every write below advances it
                // by exactly the size that was added into length, so the final index equals
                // length.
                UInt32 index = 0;
                // The fixed-width fields add 44 bytes: CountryCode 1, ErrorLogMask 4, ObjectID 4,
                // Index 1, ID 4, ExpansionCardType 1, FutureDataLength 4, TelcoEnable 1, TelcoPort
                // 2, DeviceType 2, DanteChannelCount 2, TelnetPort 4, ProductID 2, two custom
                // event ports 2 each, DID 4 and VoipSetupType 4. Every other term is a
                // sub-payload's Header.PayloadLength.
                UInt32 length = timpdevicepropsnamepayload.Header.PayloadLength 
                                + timpdevicepropsserialnumberpayload.Header.PayloadLength 
                                + 1 //CountryCode
                                + 4 //ErrorLogMask
                                + timpdevicepropsmacaddresspayload.Header.PayloadLength 
                                + 4 //ObjectID
                                + 1 //Index
                                + 4 //ID
                                + 1 //ExpansionCardType
                                + timpdevicepropsfuturedatapayload.Header.PayloadLength 
                                + 4 //FutureDataLength
                                + 1 //TelcoEnable
                                + 2 //TelcoPort
                                + ipmask0payload.Header.PayloadLength 
                                + ipmask1payload.Header.PayloadLength 
                                + ipmask2payload.Header.PayloadLength 
                                + ipmask3payload.Header.PayloadLength 
                                + ipmask4payload.Header.PayloadLength 
                                + ipmask5payload.Header.PayloadLength 
                                + ipmask6payload.Header.PayloadLength 
                                + ipmask7payload.Header.PayloadLength 
                                + 2 //DeviceType
                                + timpdevicepropsampdspversionpayload.Header.PayloadLength 
                                + timpdevicepropsfpgaversionpayload.Header.PayloadLength 
                                + timpdevicepropshostdspversionpayload.Header.PayloadLength 
                                + timpdevicepropssatdspversionpayload.Header.PayloadLength 
                                + timpdevicepropstelcodspversionpayload.Header.PayloadLength 
                                + timpdevicepropsvirtualdidpayload.Header.PayloadLength 
                                + 2 //DanteChannelCount
                                + 4 //TelnetPort
                                + 2 //ProductID
                                + 2 //DanteCustEvtListenPort
                                + 2 //DanteCustEvtDestinationPort
                                + timpdevicepropsdantecustevtmulticastipaddresspayload.Header.PayloadLength 
                                + 4 //DID
                                + timpdevicepropscurrentipaddresspayload.Header.PayloadLength 
                                + 4 //VoipSetupType
                                + timpdevicepropsethernetvaluespayload[0].Header.PayloadLength //EthernetValues
                                + timpdevicepropsethernetvaluespayload[1].Header.PayloadLength //EthernetValues
                                + timpdevicepropslocationidpayload.Header.PayloadLength 
                                + timpdevicepropsgpiopinpayload[0].Header.PayloadLength //GPIOPin
                                + timpdevicepropsgpiopinpayload[1].Header.PayloadLength //GPIOPin
                                + timpdevicepropsgpiopinpayload[2].Header.PayloadLength //GPIOPin
                                + timpdevicepropsgpiopinpayload[3].Header.PayloadLength //GPIOPin
                                + timpdevicepropsserialportpayload.Header.PayloadLength 
                                + timpdevicepropsdantecardinfopayload.Header.PayloadLength 
                                + timpdevicepropsvoipbasepayload.Header.PayloadLength 
                                + timpdevicepropstelcoconfigpayload.Header.PayloadLength 
                                + timpdevicepropsvoipskypebasepayload.Header.PayloadLength;

                // Allocated once at the exact summed size. A sub-payload whose byte form is longer
                // than its Header.PayloadLength would make a CopyTo below throw, and the catch
                // would then return false.
                payload.Payload = new byte[length];

                // Writing relies on each PayloadToByteArray result taking exactly
                // Header.PayloadLength bytes, because that is how far index moves. The order of
                // these writes is the wire format; SetPayloadData must read in the same order.
                C1Packet.PayloadToByteArray(timpdevicepropsnamepayload).CopyTo(payload.Payload, index); index += timpdevicepropsnamepayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsserialnumberpayload).CopyTo(payload.Payload, index); index += timpdevicepropsserialnumberpayload.Header.PayloadLength;
                // Single-byte fields are written with a direct cast and advance index by 1.
                payload.Payload[index] = (byte)this._TimpDeviceProps.CountryCode; index++;
                // BitConverter writes in the running machine's byte order. SetPayloadData also
                // reads with BitConverter, so both ends agree when they run on the same byte
                // order.
                BitConverter.GetBytes(_TimpDeviceProps.ErrorLogMask).CopyTo(payload.Payload, index); index += 4;
                C1Packet.PayloadToByteArray(timpdevicepropsmacaddresspayload).CopyTo(payload.Payload, index); index += timpdevicepropsmacaddresspayload.Header.PayloadLength;
                BitConverter.GetBytes(_TimpDeviceProps.ObjectID).CopyTo(payload.Payload, index); index += 4;
                payload.Payload[index] = (byte)this._TimpDeviceProps.Index; index++;
                BitConverter.GetBytes(_TimpDeviceProps.ID).CopyTo(payload.Payload, index); index += 4;
                payload.Payload[index] = (byte)this._TimpDeviceProps.ExpansionCardType; index++;
                // FutureData is written as its sub-payload and FutureDataLength as a separate
                // 4-byte value right after it, so the length appears twice on the wire.
                C1Packet.PayloadToByteArray(timpdevicepropsfuturedatapayload).CopyTo(payload.Payload, index); index += timpdevicepropsfuturedatapayload.Header.PayloadLength;
                BitConverter.GetBytes(_TimpDeviceProps.FutureDataLength).CopyTo(payload.Payload, index); index += 4;
                payload.Payload[index] = (byte)this._TimpDeviceProps.TelcoEnable; index++;
                // TelcoPort is a UInt16, so GetBytes yields 2 bytes, matching the 2 counted in
                // length.
                BitConverter.GetBytes(_TimpDeviceProps.TelcoPort).CopyTo(payload.Payload, index); index += 2;
                C1Packet.PayloadToByteArray(ipmask0payload).CopyTo(payload.Payload, index); index += ipmask0payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask1payload).CopyTo(payload.Payload, index); index += ipmask1payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask2payload).CopyTo(payload.Payload, index); index += ipmask2payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask3payload).CopyTo(payload.Payload, index); index += ipmask3payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask4payload).CopyTo(payload.Payload, index); index += ipmask4payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask5payload).CopyTo(payload.Payload, index); index += ipmask5payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask6payload).CopyTo(payload.Payload, index); index += ipmask6payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ipmask7payload).CopyTo(payload.Payload, index); index += ipmask7payload.Header.PayloadLength;
                // DeviceType sits after the eight masks and before the version strings. Moving it
                // would shift every later offset.
                BitConverter.GetBytes(_TimpDeviceProps.DeviceType).CopyTo(payload.Payload, index); index += 2;
                C1Packet.PayloadToByteArray(timpdevicepropsampdspversionpayload).CopyTo(payload.Payload, index); index += timpdevicepropsampdspversionpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsfpgaversionpayload).CopyTo(payload.Payload, index); index += timpdevicepropsfpgaversionpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropshostdspversionpayload).CopyTo(payload.Payload, index); index += timpdevicepropshostdspversionpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropssatdspversionpayload).CopyTo(payload.Payload, index); index += timpdevicepropssatdspversionpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropstelcodspversionpayload).CopyTo(payload.Payload, index); index += timpdevicepropstelcodspversionpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsvirtualdidpayload).CopyTo(payload.Payload, index); index += timpdevicepropsvirtualdidpayload.Header.PayloadLength;
                BitConverter.GetBytes(_TimpDeviceProps.DanteChannelCount).CopyTo(payload.Payload, index); index += 2;
                // TelnetPort is an int, so it takes 4 bytes here even though its value never
                // exceeds 65535.
                BitConverter.GetBytes(_TimpDeviceProps.TelnetPort).CopyTo(payload.Payload, index); index += 4;
                BitConverter.GetBytes(_TimpDeviceProps.ProductID).CopyTo(payload.Payload, index); index += 2;
                BitConverter.GetBytes(_TimpDeviceProps.DanteCustEvtListenPort).CopyTo(payload.Payload, index); index += 2;
                BitConverter.GetBytes(_TimpDeviceProps.DanteCustEvtDestinationPort).CopyTo(payload.Payload, index); index += 2;
                C1Packet.PayloadToByteArray(timpdevicepropsdantecustevtmulticastipaddresspayload).CopyTo(payload.Payload, index); index += timpdevicepropsdantecustevtmulticastipaddresspayload.Header.PayloadLength;
                // DID is an int written as 4 bytes. SetPayloadData reads it back with ToInt32.
                BitConverter.GetBytes(_TimpDeviceProps.DID).CopyTo(payload.Payload, index); index += 4;
                C1Packet.PayloadToByteArray(timpdevicepropscurrentipaddresspayload).CopyTo(payload.Payload, index); index += timpdevicepropscurrentipaddresspayload.Header.PayloadLength;
                BitConverter.GetBytes(_TimpDeviceProps.VoipSetupType).CopyTo(payload.Payload, index); index += 4;
                // Children follow in a fixed sequence: Ethernet 0 and 1, LocationID, GPIO 0 to 3,
                // then the five single children. SetPayloadData decodes them in the same sequence.
                C1Packet.PayloadToByteArray(timpdevicepropsethernetvaluespayload[0]).CopyTo(payload.Payload, index); index += timpdevicepropsethernetvaluespayload[0].Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsethernetvaluespayload[1]).CopyTo(payload.Payload, index); index += timpdevicepropsethernetvaluespayload[1].Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropslocationidpayload).CopyTo(payload.Payload, index); index += timpdevicepropslocationidpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsgpiopinpayload[0]).CopyTo(payload.Payload, index); index += timpdevicepropsgpiopinpayload[0].Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsgpiopinpayload[1]).CopyTo(payload.Payload, index); index += timpdevicepropsgpiopinpayload[1].Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsgpiopinpayload[2]).CopyTo(payload.Payload, index); index += timpdevicepropsgpiopinpayload[2].Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsgpiopinpayload[3]).CopyTo(payload.Payload, index); index += timpdevicepropsgpiopinpayload[3].Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsserialportpayload).CopyTo(payload.Payload, index); index += timpdevicepropsserialportpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsdantecardinfopayload).CopyTo(payload.Payload, index); index += timpdevicepropsdantecardinfopayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsvoipbasepayload).CopyTo(payload.Payload, index); index += timpdevicepropsvoipbasepayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropstelcoconfigpayload).CopyTo(payload.Payload, index); index += timpdevicepropstelcoconfigpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timpdevicepropsvoipskypebasepayload).CopyTo(payload.Payload, index); index += timpdevicepropsvoipskypebasepayload.Header.PayloadLength;
                
                // Runs only once Payload holds every field, the same step used on the FutureData
                // sub-payload after its bytes were attached.
                C1Packet.CalculatePayloadLength(ref payload);
            }//end try
            catch 
            {
                // Any exception, such as a null child or string, turns into a false return.
                // Nothing is rethrown, and the payload may be partly filled.
                retVal = false;
            }//end catch

            return retVal;
        }//end GetPayloadData

        //SetPayloadData
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Starts true. It turns false only for a wrong payload type or an exception while
            // decoding.
            bool retVal = true;

            // Only type 103 is decoded. Any other type returns false without touching this object.
            if (payload.Header.PayloadType == 103) //TimpDeviceProps
            {
                try
                {
                    // With sendNotifications false, every setter call below stays silent. A single
                    // TimpDeviceProps event is raised at the end instead. When it is true,
                    // _SendNotification is left as it was.
                    if (sendNotifications == false) { _SendNotification = false; }

                    // Read cursor into payload.Payload. Fixed-width fields advance it by hand.
                    // Nothing else moves it between sub-payload reads, so each ByteArrayToPayload
                    // call must move it past the sub-payload it returns.
                    UInt32 index = 0;

                    //TimpDeviceProps.Name
                    C1Packet.SPayload timpdevicepropsnamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // With isCopy the name is still read, so the cursor moves past it, but this
                    // object keeps its own Name. ID and LocationID are handled the same way below.
                    if (!isCopy) { this.Name = System.Text.Encoding.UTF8.GetString(timpdevicepropsnamepayload.Payload); }
                    
                    //SerialNumber
                    C1Packet.SPayload timpdevicepropsserialnumberpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Strings are decoded as UTF-8 and then pass through the setter. A decoded
                    // serial number over 20 characters is dropped silently and the old one
                    // remains.
                    this.SerialNumber = System.Text.Encoding.UTF8.GetString(timpdevicepropsserialnumberpayload.Payload);
                    
                    //CountryCode
                    this.CountryCode = payload.Payload[index]; index++;
                    
                    //ErrorLogMask
                    this.ErrorLogMask = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
                    
                    //MacAddress
                    C1Packet.SPayload timpdevicepropsmacaddresspayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Same pattern for MacAddress: decoded, then kept only if it is 20 characters
                    // or fewer.
                    this.MacAddress = System.Text.Encoding.UTF8.GetString(timpdevicepropsmacaddresspayload.Payload);
                    
                    //ObjectID
                    this.ObjectID = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
                    
                    //Index
                    this.Index = payload.Payload[index]; index++;
                    
                    //ID
                    if (!isCopy) { this.ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
                    // Always advances past the 4 ID bytes, even when isCopy kept the old ID.
                    // Without this step every later field would be read 4 bytes early.
                    index += 4;
                    
                    //ExpansionCardType
                    this.ExpansionCardType = payload.Payload[index]; index++;
                    
                    //TimpDeviceProps.FutureData
                    C1Packet.SPayload timpdevicepropsfuturedatapayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Raises FutureDataLength to the received array's size before the next line
                    // stores the array. IsValidFutureData compares against the stored length, so a
                    // larger incoming array would otherwise be refused.
                    this.FutureDataLength = (UInt32)(timpdevicepropsfuturedatapayload.Payload.Length);
                    // Stores the array returned by ByteArrayToPayload itself, with no separate
                    // copy made here. The 4-byte FutureDataLength read next then overwrites the
                    // length set just above.
                    this.FutureData = timpdevicepropsfuturedatapayload.Payload;
                    
                    //FutureDataLength
                    this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
                    
                    //TelcoEnable
                    this.TelcoEnable = payload.Payload[index]; index++;
                    
                    //TelcoPort
                    this.TelcoPort = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
                    
                    //IPMask
                    C1Packet.SPayload ipmask0payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Masks are written straight into the live array through the getter, so they
                    // skip IsValidIPMask and raise no event even when notifications are on.
                    this.IPMask[0] = System.Text.Encoding.UTF8.GetString(ipmask0payload.Payload);
                    C1Packet.SPayload ipmask1payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.IPMask[1] = System.Text.Encoding.UTF8.GetString(ipmask1payload.Payload);
                    C1Packet.SPayload ipmask2payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.IPMask[2] = System.Text.Encoding.UTF8.GetString(ipmask2payload.Payload);
                    C1Packet.SPayload ipmask3payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.IPMask[3] = System.Text.Encoding.UTF8.GetString(ipmask3payload.Payload);
                    C1Packet.SPayload ipmask4payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.IPMask[4] = System.Text.Encoding.UTF8.GetString(ipmask4payload.Payload);
                    C1Packet.SPayload ipmask5payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.IPMask[5] = System.Text.Encoding.UTF8.GetString(ipmask5payload.Payload);
                    C1Packet.SPayload ipmask6payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.IPMask[6] = System.Text.Encoding.UTF8.GetString(ipmask6payload.Payload);
                    C1Packet.SPayload ipmask7payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.IPMask[7] = System.Text.Encoding.UTF8.GetString(ipmask7payload.Payload);
                    
                    //TimpDeviceProps.DeviceType
                    this.DeviceType = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
                    
                    //TimpDeviceProps.AmpDSPVersion
                    C1Packet.SPayload timpdevicepropsampdspversionpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.AmpDSPVersion = System.Text.Encoding.UTF8.GetString(timpdevicepropsampdspversionpayload.Payload);
                    
                    //TimpDeviceProps.FpgaVersion
                    C1Packet.SPayload timpdevicepropsfpgaversionpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.FpgaVersion = System.Text.Encoding.UTF8.GetString(timpdevicepropsfpgaversionpayload.Payload);
                    
                    //TimpDeviceProps.HostDSPVersion
                    C1Packet.SPayload timpdevicepropshostdspversionpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.HostDSPVersion = System.Text.Encoding.UTF8.GetString(timpdevicepropshostdspversionpayload.Payload);
                    
                    //TimpDeviceProps.SatDSPVersion
                    C1Packet.SPayload timpdevicepropssatdspversionpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.SatDSPVersion = System.Text.Encoding.UTF8.GetString(timpdevicepropssatdspversionpayload.Payload);
                    
                    //TelcoDSPVersion
                    C1Packet.SPayload timpdevicepropstelcodspversionpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.TelcoDSPVersion = System.Text.Encoding.UTF8.GetString(timpdevicepropstelcodspversionpayload.Payload);
                    
                    //TimpDeviceProps.VirtualDID
                    C1Packet.SPayload timpdevicepropsvirtualdidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.VirtualDID = System.Text.Encoding.UTF8.GetString(timpdevicepropsvirtualdidpayload.Payload);
                    
                    //TimpDeviceProps.DanteChannelCount
                    this.DanteChannelCount = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
                    
                    //TelnetPort
                    this.TelnetPort = BitConverter.ToInt32(payload.Payload, (int)index); index += 4;
                    
                    //ProductID
                    this.ProductID = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
                    
                    //DanteCustEvtListenPort
                    this.DanteCustEvtListenPort = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
                    
                    //DanteCustEvtDestinationPort
                    this.DanteCustEvtDestinationPort = BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
                    
                    //DanteCustEvtMulticastIPAddress
                    C1Packet.SPayload timpdevicepropsdantecustevtmulticastipaddresspayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.DanteCustEvtMulticastIPAddress = System.Text.Encoding.UTF8.GetString(timpdevicepropsdantecustevtmulticastipaddresspayload.Payload);
                    
                    //DID
                    this.DID = BitConverter.ToInt32(payload.Payload, (int)index); index += 4;
                    
                    //CurrentIPAddress
                    C1Packet.SPayload timpdevicepropscurrentipaddresspayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.CurrentIPAddress = System.Text.Encoding.UTF8.GetString(timpdevicepropscurrentipaddresspayload.Payload);
                    
                    //VoipSetupType
                    this.VoipSetupType = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
                    
                    //EthernetValues
                    C1Packet.SPayload timpdevicepropsethernetvalues0payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Each child decodes its own sub-payload and receives the same isCopy and
                    // sendNotifications flags. A child's false return is not checked here, so
                    // decoding continues.
                    this.EthernetValues[0].SetPayloadData(timpdevicepropsethernetvalues0payload, isCopy, sendNotifications);
                    C1Packet.SPayload timpdevicepropsethernetvalues1payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.EthernetValues[1].SetPayloadData(timpdevicepropsethernetvalues1payload, isCopy, sendNotifications);
                    
                    //LocationID
                    C1Packet.SPayload timpdevicepropslocationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The path sub-payload is always read so the cursor stays aligned. It is only
                    // applied when isCopy is false, so a copied object keeps the path
                    // SetLocationNodes gave it.
                    if (!isCopy) { this.LocationID.SetPayloadData(timpdevicepropslocationidpayload, isCopy, sendNotifications); }
                    
                    //GPIOPin
                    C1Packet.SPayload timpdevicepropsgpiopin0payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The four pins are decoded in index order 0 to 3, matching the order
                    // GetPayloadData wrote them.
                    this.GPIOPin[0].SetPayloadData(timpdevicepropsgpiopin0payload, isCopy, sendNotifications);
                    C1Packet.SPayload timpdevicepropsgpiopin1payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[1].SetPayloadData(timpdevicepropsgpiopin1payload, isCopy, sendNotifications);
                    C1Packet.SPayload timpdevicepropsgpiopin2payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[2].SetPayloadData(timpdevicepropsgpiopin2payload, isCopy, sendNotifications);
                    C1Packet.SPayload timpdevicepropsgpiopin3payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.GPIOPin[3].SetPayloadData(timpdevicepropsgpiopin3payload, isCopy, sendNotifications);
                    
                    //SerialPort
                    C1Packet.SPayload timpdevicepropsserialportpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The single children come last, in the order SerialPort, DanteCardInfo,
                    // VoipBase, TelcoConfig, VoipSkypeBase. This order matches the writes in
                    // GetPayloadData.
                    this.SerialPort.SetPayloadData(timpdevicepropsserialportpayload, isCopy, sendNotifications);
                    
                    //DanteCardInfo
                    C1Packet.SPayload timpdevicepropsdantecardinfopayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.DanteCardInfo.SetPayloadData(timpdevicepropsdantecardinfopayload, isCopy, sendNotifications);
                    
                    //VoipBase
                    C1Packet.SPayload timpdevicepropsvoipbasepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.VoipBase.SetPayloadData(timpdevicepropsvoipbasepayload, isCopy, sendNotifications);
                    
                    //TelcoConfig
                    C1Packet.SPayload timpdevicepropstelcoconfigpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.TelcoConfig.SetPayloadData(timpdevicepropstelcoconfigpayload, isCopy, sendNotifications);
                    
                    //VoipSkypeBase
                    C1Packet.SPayload timpdevicepropsvoipskypebasepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.VoipSkypeBase.SetPayloadData(timpdevicepropsvoipskypebasepayload, isCopy, sendNotifications);
                    
                    // Runs only after a full silent decode. It re-enables notifications, then
                    // raises one TimpDeviceProps event so that subscribers refresh once instead of
                    // per field.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("TimpDeviceProps");
                    }
                }//end try
                catch
                {
                    // Re-enables notifications on any failure so a failed silent decode does not
                    // mute the object. Fields already applied before the exception stay applied,
                    // and no summary event is raised.
                    _SendNotification = true;
                    retVal = false;
                }//end catch
            }//end vailid Payload Type
            else
            {
                // Reached for any payload type other than 103. Nothing is changed.
                retVal = false;
            }//end invailid Payload Type

            return retVal;
        }//end SetPayloadData

        //SetLocationNodes
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode true this object builds its own path from the parent's nodes. With
            // false it keeps its current LocationID and only pushes that path down to its
            // children.
            if (addNode == true)
            {
                // The appended node identifies this object by its ID and type 103. Other nodes in
                // the path come unchanged from the caller.
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = 103; //TimpDeviceProps

                // Copies the parent's nodes into a new array one longer, so the caller's array is
                // never modified. For example, a parent path [A, B] becomes [A, B, this].
                CIDNode[] tempnodes = new CIDNode[nodes.Length + 1];
                for (int ii = 0; ii < nodes.Length; ii++)
                {
                    tempnodes[ii] = nodes[ii];
                }//end for
                tempnodes[tempnodes.Length - 1] = node;

                // Path header fields are rewritten together with the nodes. Count is the node
                // total, so the path [A, B, this] gets Count 3.
                this.LocationID.VersionNumber = 1;
                this.LocationID.Count = (byte)(tempnodes.Length);
                this.LocationID.IDNode = tempnodes;

                C1Packet.SPayload payload;
                // Serializes the finished path just to learn its size, then stores that as
                // TotalSize. This has to follow the Count and IDNode assignments or the size would
                // describe the old path.
                this.LocationID.GetPayloadData(out payload);
                this.LocationID.TotalSize = payload.Header.PayloadLength;
            }//end if

            //EthernetValues
            foreach (CEthernetValues ethernetvalues in _EthernetValues)
            {
                // Each child receives this object's complete path and appends its own node.
                // Children therefore end up one level deeper, and GetLocalObject can later reach
                // them by prefix. All children must be non-null here.
                ethernetvalues.SetLocationNodes(LocationID.IDNode, true);
            }//end foreach

            //GPIOPin
            foreach (CGPIOPin gpiopin in _GPIOPin)
            {
                gpiopin.SetLocationNodes(LocationID.IDNode, true);
            }//end foreach

            //SerialPort
            _SerialPort.SetLocationNodes(LocationID.IDNode, true);

            //DanteCardInfo
            _DanteCardInfo.SetLocationNodes(LocationID.IDNode, true);

            //VoipBase
            _VoipBase.SetLocationNodes(LocationID.IDNode, true);

            //TelcoConfig
            _TelcoConfig.SetLocationNodes(LocationID.IDNode, true);

            //VoipSkypeBase
            _VoipSkypeBase.SetLocationNodes(LocationID.IDNode, true);

        }//end SetLocationNodes

        //GetLocalObject
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Returns this object, a child found below it, or null when the path does not lead
            // here.
            object retVal = null;

            CLocationID localLocationID = this.LocationID;
            // A requested path shorter than this object's own path can never point here or below,
            // so it returns null at once. For example, a request with Count 1 against a local
            // Count of 2 gets null.
            if (localLocationID.Count <= locationid.Count)
            {
                bool isEqual = true;
                // Checks that every node of this object's path equals the node at the same
                // position in the request. The first mismatch ends the search with null.
                for (UInt16 ii = 0; ii < localLocationID.Count; ii++)
                {
                    if (!localLocationID.IDNode[ii].Equals(locationid.IDNode[ii]))
                    {
                        isEqual = false;
                        break;
                    }//end if
                }//end for

                if (isEqual)
                {
                    // A longer matching path points to something beneath this object. For example,
                    // local Count 2 and requested Count 3, with the first two nodes equal, goes to
                    // the children.
                    if (locationid.Count > localLocationID.Count)
                    {
                        retVal = GetLocalObjectFromChild(locationid);
                    }//end if
                    else
                    {
                        // An exact match of length and nodes means the request addresses this
                        // object itself.
                        retVal = this;
                    }//end else
                }//end if
            }//end if

            return retVal;
        }//end GetLocalObject

        //SetLocalObject
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;

            CLocationID localLocationID = this.LocationID;
            // Uses the same prefix match as GetLocalObject. A shorter or non-matching path returns
            // false and changes nothing.
            if (localLocationID.Count <= locationid.Count)
            {
                bool isEqual = true;
                for (UInt16 ii = 0; ii < localLocationID.Count; ii++)
                {
                    if (!localLocationID.IDNode[ii].Equals(locationid.IDNode[ii]))
                    {
                        isEqual = false;
                        break;
                    }//end if
                }//end for

                if (isEqual)
                {
                    if (locationid.Count > localLocationID.Count)
                    {
                        // A deeper path is offered to the children in a fixed order until one
                        // accepts it.
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }//end if
                    else
                    {
                        // On an exact match only a CTimpDeviceProps is accepted. Its values are
                        // copied in with SetValues, so this instance stays in the tree. Any other
                        // object type returns false.
                        if (obj is CTimpDeviceProps)
                        {
                            SetValues((CTimpDeviceProps)obj);
                            retVal = true;
                        }//end if
                    }//end else
                }//end if
            }//end if

            return retVal;
        }//end SetLocalObject

        //GetValue
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;

            // Resolves the path first. A path that leads nowhere leaves retVal null, as does an
            // unknown property ID.
            object localobject = this.GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is CTimpDeviceProps)
                {
                    // The IDs here are the _PropertyID values. Each case reads through the public
                    // getter, so values come back boxed in their own type, such as byte for
                    // CountryCode.
                    switch (propertyid)
                    {
                        case (uint)0: //TimpDeviceProps.Name
                            retVal = this.Name;
                            break;

                        case (uint)108: //SerialNumber
                            retVal = this.SerialNumber;
                            break;

                        case (uint)111: //CountryCode
                            retVal = this.CountryCode;
                            break;

                        case (uint)112: //ErrorLogMask
                            retVal = this.ErrorLogMask;
                            break;

                        case (uint)118: //MacAddress
                            retVal = this.MacAddress;
                            break;

                        case (uint)143: //ObjectID
                            retVal = this.ObjectID;
                            break;

                        case (uint)153: //Index
                            retVal = this.Index;
                            break;

                        case (uint)154: //ID
                            retVal = this.ID;
                            break;

                        case (uint)185: //ExpansionCardType
                            retVal = this.ExpansionCardType;
                            break;

                        case (uint)203: //TimpDeviceProps.FutureData
                            // Returns the stored array itself, so a caller who changes its bytes
                            // changes this object.
                            retVal = this.FutureData;
                            break;

                        case (uint)204: //FutureDataLength
                            retVal = this.FutureDataLength;
                            break;

                        case (uint)65918: //TelcoEnable
                            retVal = this.TelcoEnable;
                            break;

                        case (uint)65919: //TelcoPort
                            retVal = this.TelcoPort;
                            break;

                        case (uint)65920: //IPMask
                            // Hands out the live eight-slot array, with the same sharing as the
                            // IPMask getter.
                            retVal = this.IPMask;
                            break;

                        case (uint)65922: //TimpDeviceProps.DeviceType
                            retVal = this.DeviceType;
                            break;

                        case (uint)65923: //TimpDeviceProps.AmpDSPVersion
                            retVal = this.AmpDSPVersion;
                            break;

                        case (uint)65924: //TimpDeviceProps.FpgaVersion
                            retVal = this.FpgaVersion;
                            break;

                        case (uint)65925: //TimpDeviceProps.HostDSPVersion
                            retVal = this.HostDSPVersion;
                            break;

                        case (uint)65926: //TimpDeviceProps.SatDSPVersion
                            retVal = this.SatDSPVersion;
                            break;

                        case (uint)65927: //TelcoDSPVersion
                            retVal = this.TelcoDSPVersion;
                            break;

                        case (uint)65931: //TimpDeviceProps.VirtualDID
                            retVal = this.VirtualDID;
                            break;

                        case (uint)65932: //TimpDeviceProps.DanteChannelCount
                            retVal = this.DanteChannelCount;
                            break;

                        case (uint)65933: //TelnetPort
                            retVal = this.TelnetPort;
                            break;

                        case (uint)65943: //ProductID
                            retVal = this.ProductID;
                            break;

                        case (uint)66020: //DanteCustEvtListenPort
                            retVal = this.DanteCustEvtListenPort;
                            break;

                        case (uint)66021: //DanteCustEvtDestinationPort
                            retVal = this.DanteCustEvtDestinationPort;
                            break;

                        case (uint)66022: //DanteCustEvtMulticastIPAddress
                            retVal = this.DanteCustEvtMulticastIPAddress;
                            break;

                        case (uint)66128: //DID
                            retVal = this.DID;
                            break;

                        case (uint)66139: //CurrentIPAddress
                            retVal = this.CurrentIPAddress;
                            break;

                        case (uint)66175: //VoipSetupType
                            retVal = this.VoipSetupType;
                            break;

                    }//end switch
                }//end if
                // Any localobject other than this came from a child's GetLocalObject. The full
                // path is passed on, so the child resolves it again and reads its own property.
                // Each test is a separate if, so when more than one matches, the last match sets
                // retVal.
                if (localobject is CEthernetValues)
                {
                    retVal = ((CEthernetValues)localobject).GetValue(locationid, propertyid);
                }//end if
                if (localobject is CGPIOPin)
                {
                    retVal = ((CGPIOPin)localobject).GetValue(locationid, propertyid);
                }//end if
                if (localobject is CSerialPort)
                {
                    retVal = ((CSerialPort)localobject).GetValue(locationid, propertyid);
                }//end if
                if (localobject is CDanteCardInfo)
                {
                    retVal = ((CDanteCardInfo)localobject).GetValue(locationid, propertyid);
                }//end if
                if (localobject is CVoipBase)
                {
                    retVal = ((CVoipBase)localobject).GetValue(locationid, propertyid);
                }//end if
                // CVoipPhone, CVoipTransport, CVoipConnection and CVoipSkypePhone are not held
                // directly by this class. They can only arrive here as results returned from a
                // child's GetLocalObject.
                if (localobject is CVoipPhone)
                {
                    retVal = ((CVoipPhone)localobject).GetValue(locationid, propertyid);
                }//end if
                if (localobject is CVoipTransport)
                {
                    retVal = ((CVoipTransport)localobject).GetValue(locationid, propertyid);
                }//end if
                if (localobject is CVoipConnection)
                {
                    retVal = ((CVoipConnection)localobject).GetValue(locationid, propertyid);
                }//end if
                //TelcoConfig
                if (localobject is CTelcoConfig)
                {
                    retVal = ((CTelcoConfig)localobject).GetValue(locationid, propertyid);
                }//end if
                //VoipSkypeBase
                if (localobject is CVoipSkypeBase)
                {
                    retVal = ((CVoipSkypeBase)localobject).GetValue(locationid, propertyid);
                }//end if
                if (localobject is CVoipSkypePhone)
                {
                    retVal = ((CVoipSkypePhone)localobject).GetValue(locationid, propertyid);
                }//end if
            }//end if

            return retVal;
        }//end GetValue

        //SetValue
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;

            // Resolves the path first. If it leads nowhere the method returns false without
            // converting the value.
            object localobject = this.GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is CTimpDeviceProps)
                {
                    switch (propertyid)
                    {
                        case (uint)0: //TimpDeviceProps.Name
                            // Convert.ToString turns a null object into an empty string, so
                            // SetValue(path, 0, null) renames this object to "" rather than being
                            // refused.
                            this.Name = Convert.ToString(value);
                            break;

                        case (uint)108: //SerialNumber
                            this.SerialNumber = Convert.ToString(value);
                            break;

                        case (uint)111: //CountryCode
                            // Convert.ToByte throws OverflowException for values above 255, and
                            // that exception leaves this method. Values from 17 to 255 are clamped
                            // to 16 by the CountryCode setter.
                            this.CountryCode = Convert.ToByte(value);
                            break;

                        case (uint)112: //ErrorLogMask
                            // Convert.ToUInt32 maps null to 0 and throws for negative numbers.
                            this.ErrorLogMask = Convert.ToUInt32(value);
                            break;

                        case (uint)118: //MacAddress
                            this.MacAddress = Convert.ToString(value);
                            break;

                        case (uint)143: //ObjectID
                            this.ObjectID = Convert.ToUInt32(value);
                            break;

                        case (uint)153: //Index
                            this.Index = Convert.ToByte(value);
                            break;

                        case (uint)154: //ID
                            this.ID = Convert.ToUInt32(value);
                            break;

                        case (uint)185: //ExpansionCardType
                            this.ExpansionCardType = Convert.ToByte(value);
                            break;

                        case (uint)203: //TimpDeviceProps.FutureData
                            // Needs an actual byte[]. Another type throws InvalidCastException.
                            // The setter then still checks the array against FutureDataLength.
                            this.FutureData = (byte[])value;
                            break;

                        case (uint)204: //FutureDataLength
                            this.FutureDataLength = Convert.ToUInt32(value);
                            break;

                        case (uint)65918: //TelcoEnable
                            this.TelcoEnable = Convert.ToByte(value);
                            break;

                        case (uint)65919: //TelcoPort
                            this.TelcoPort = Convert.ToUInt16(value);
                            break;

                        case (uint)65920: //IPMask
                            // Goes through the IPMask setter, so a null value or any bad entry
                            // throws instead of returning false.
                            this.IPMask = (string[])value;
                            break;

                        case (uint)65922: //TimpDeviceProps.DeviceType
                            this.DeviceType = Convert.ToUInt16(value);
                            break;

                        case (uint)65923: //TimpDeviceProps.AmpDSPVersion
                            this.AmpDSPVersion = Convert.ToString(value);
                            break;

                        case (uint)65924: //TimpDeviceProps.FpgaVersion
                            this.FpgaVersion = Convert.ToString(value);
                            break;

                        case (uint)65925: //TimpDeviceProps.HostDSPVersion
                            this.HostDSPVersion = Convert.ToString(value);
                            break;

                        case (uint)65926: //TimpDeviceProps.SatDSPVersion
                            this.SatDSPVersion = Convert.ToString(value);
                            break;

                        case (uint)65927: //TelcoDSPVersion
                            this.TelcoDSPVersion = Convert.ToString(value);
                            break;

                        case (uint)65931: //TimpDeviceProps.VirtualDID
                            this.VirtualDID = Convert.ToString(value);
                            break;

                        case (uint)65932: //TimpDeviceProps.DanteChannelCount
                            this.DanteChannelCount = Convert.ToUInt16(value);
                            break;

                        case (uint)65933: //TelnetPort
                            this.TelnetPort = Convert.ToInt32(value);
                            break;

                        case (uint)65943: //ProductID
                            this.ProductID = Convert.ToUInt16(value);
                            break;

                        case (uint)66020: //DanteCustEvtListenPort
                            this.DanteCustEvtListenPort = Convert.ToUInt16(value);
                            break;

                        case (uint)66021: //DanteCustEvtDestinationPort
                            this.DanteCustEvtDestinationPort = Convert.ToUInt16(value);
                            break;

                        case (uint)66022: //DanteCustEvtMulticastIPAddress
                            this.DanteCustEvtMulticastIPAddress = Convert.ToString(value);
                            break;

                        case (uint)66128: //DID
                            this.DID = Convert.ToInt32(value);
                            break;

                        case (uint)66139: //CurrentIPAddress
                            this.CurrentIPAddress = Convert.ToString(value);
                            break;

                        case (uint)66175: //VoipSetupType
                            this.VoipSetupType = Convert.ToUInt32(value);
                            break;

                    }//end switch
                    // True here means the path resolved to this object. It is returned even for an
                    // unknown property ID, or when the setter refused the value.
                    retVal = true;
                }//end if
                else
                {
                    if (localobject is CEthernetValues)
                    {
                        // Child objects resolve the same path again and report their own result.
                        // The last matching type test decides retVal.
                        retVal = ((CEthernetValues)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CGPIOPin)
                    {
                        retVal = ((CGPIOPin)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CSerialPort)
                    {
                        retVal = ((CSerialPort)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CDanteCardInfo)
                    {
                        retVal = ((CDanteCardInfo)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CVoipBase)
                    {
                        retVal = ((CVoipBase)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CEthernetValues)
                    {
                        retVal = ((CEthernetValues)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CVoipPhone)
                    {
                        retVal = ((CVoipPhone)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CVoipTransport)
                    {
                        retVal = ((CVoipTransport)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CVoipConnection)
                    {
                        retVal = ((CVoipConnection)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    //TelcoConfig
                    if (localobject is CTelcoConfig)
                    {
                        retVal = ((CTelcoConfig)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    //VoipSkypeBase
                    if (localobject is CVoipSkypeBase)
                    {
                        retVal = ((CVoipSkypeBase)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                    if (localobject is CVoipSkypePhone)
                    {
                        retVal = ((CVoipSkypePhone)localobject).SetValue(locationid, propertyid, value);
                    }//end if
                }//end else
            }//end if

            return retVal;
        }//end SetValue

        //Is Valid Methods.  Allow for the validation of each individual element with the object
        //Name
        protected bool IsValidName(string name)
        {
            bool retVal = true;
            // Null and strings over 256 characters are refused; the empty string is allowed.
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidName

        //SerialNumber
        protected bool IsValidSerialNumber(string serialnumber)
        {
            bool retVal = true;
            // Null and strings over 20 characters are refused. A 20-character serial number is
            // still valid.
            if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidSerialNumber

        //CountryCode
        protected bool IsValidCountryCode(byte countrycode)
        {
            bool retVal = true;
            // Only 1 to 16 pass. The setter clamps first, so this test only refuses values when
            // called with unclamped input.
            if (countrycode < 0x01 || countrycode > 0x10)
            {
                retVal = false;
            }
            else if ((countrycode - 0x01) % 0x01 != 0x00 && countrycode != 0x10)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidCountryCode

        //ErrorLogMask
        protected bool IsValidErrorLogMask(UInt32 errorlogmask)
        {
            bool retVal = true;
            // Accepts every UInt32, so every mask the setter passes here is stored.
            if (errorlogmask < (UInt32)0x00000000 || errorlogmask > (UInt32)0xFFFFFFFF)
            {
                retVal = false;
            }
            else if (errorlogmask % (UInt32)0x00000001 != (UInt32)0x00000000 && errorlogmask != (UInt32)0xFFFFFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidErrorLogMask

        //MacAddress
        protected bool IsValidMacAddress(string macaddress)
        {
            bool retVal = true;
            if (macaddress == null || macaddress.Length < 0 || macaddress.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidMacAddress

        //ObjectID
        protected bool IsValidObjectID(UInt32 objectid)
        {
            bool retVal = true;
            if (objectid < (UInt32)0x00000000 || objectid > (UInt32)0xFFFFFFFF)
            {
                retVal = false;
            }
            else if (objectid % (UInt32)0x00000001 != (UInt32)0x00000000 && objectid != (UInt32)0xFFFFFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidObjectID

        //Index
        protected bool IsValidIndex(byte index)
        {
            bool retVal = true;
            if (index < (byte)0x00 || index > (byte)0xFF)
            {
                retVal = false;
            }
            else if (index % (byte)0x01 != (byte)0x00 && index != (byte)0xFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidIndex

        //ID
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;
            if (id < (UInt32)0x00000000 || id > (UInt32)0xFFFFFFFF)
            {
                retVal = false;
            }
            else if (id % (UInt32)0x00000001 != (UInt32)0x00000000 && id != (UInt32)0xFFFFFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidID

        //ExpansionCardType
        protected bool IsValidExpansionCardType(byte expansioncardtype)
        {
            bool retVal = true;
            if (expansioncardtype < (byte)0x00 || expansioncardtype > (byte)0xFF)
            {
                retVal = false;
            }
            else if (expansioncardtype % (byte)0x01 != (byte)0x00 && expansioncardtype != (byte)0xFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidExpansionCardType

        //TimpDeviceProps.FutureData
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool retVal = true;
            // Refuses an array longer than the FutureDataLength stored right now, or longer than
            // 20971520 bytes. With a stored length of 10, an 11-byte array fails and a 10-byte one
            // passes.
            if ((UInt32)(futuredata.Length) > _TimpDeviceProps.FutureDataLength || futuredata.Length > 20971520)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTimpDeviceProps.FutureData

        //FutureDataLength
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool retVal = true;
            // Passes 0 through 20971520, the range the setter already clamps to.
            if (futuredatalength < (UInt32)0 || futuredatalength > (UInt32)20971520)
            {
                retVal = false;
            }
            else if (futuredatalength % (UInt32)1 != (UInt32)0 && futuredatalength != (UInt32)20971520)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidFutureDataLength

        //TelcoEnable
        protected bool IsValidTelcoEnable(byte telcoenable)
        {
            bool retVal = true;
            // Passes 0, 1 and 2 only.
            if (telcoenable < (byte)0x00 || telcoenable > (byte)0x02)
            {
                retVal = false;
            }
            else if (telcoenable % (byte)0x01 != (byte)0x00 && telcoenable != (byte)0x02)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTelcoEnable

        //TelcoPort
        protected bool IsValidTelcoPort(UInt16 telcoport)
        {
            bool retVal = true;
            if (telcoport < (UInt16)0x0000 || telcoport > (UInt16)0xFFFF)
            {
                retVal = false;
            }
            else if (telcoport % (UInt16)0x0001 != (UInt16)0x0000 && telcoport != (UInt16)0xFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTelcoPort

        //IPMask
        protected bool IsValidIPMask(string ipmask)
        {
            bool retVal = true;
            // Applied to each of the eight masks separately. Null and strings over 20 characters
            // fail, while the empty string passes.
            if (ipmask == null || ipmask.Length < 0 || ipmask.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidIPMask

        //TimpDeviceProps.DeviceType
        protected bool IsValidDeviceType(UInt16 devicetype)
        {
            bool retVal = true;
            if (devicetype < (UInt16)0x0000 || devicetype > (UInt16)0xFFFF)
            {
                retVal = false;
            }
            else if (devicetype % (UInt16)0x0001 != (UInt16)0x0000 && devicetype != (UInt16)0xFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTimpDeviceProps.DeviceType

        //TimpDeviceProps.AmpDSPVersion
        protected bool IsValidAmpDSPVersion(string ampdspversion)
        {
            bool retVal = true;
            if (ampdspversion == null || ampdspversion.Length < 0 || ampdspversion.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTimpDeviceProps.AmpDSPVersion

        //TimpDeviceProps.FpgaVersion
        protected bool IsValidFpgaVersion(string fpgaversion)
        {
            bool retVal = true;
            if (fpgaversion == null || fpgaversion.Length < 0 || fpgaversion.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTimpDeviceProps.FpgaVersion

        //TimpDeviceProps.HostDSPVersion
        protected bool IsValidHostDSPVersion(string hostdspversion)
        {
            bool retVal = true;
            if (hostdspversion == null || hostdspversion.Length < 0 || hostdspversion.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTimpDeviceProps.HostDSPVersion

        //TimpDeviceProps.SatDSPVersion
        protected bool IsValidSatDSPVersion(string satdspversion)
        {
            bool retVal = true;
            if (satdspversion == null || satdspversion.Length < 0 || satdspversion.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTimpDeviceProps.SatDSPVersion

        //TelcoDSPVersion
        protected bool IsValidTelcoDSPVersion(string telcodspversion)
        {
            bool retVal = true;
            if (telcodspversion == null || telcodspversion.Length < 0 || telcodspversion.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTelcoDSPVersion

        //TimpDeviceProps.VirtualDID
        protected bool IsValidVirtualDID(string virtualdid)
        {
            bool retVal = true;
            // Null and strings over 11 characters fail; "12345678901" is the longest accepted
            // length.
            if (virtualdid == null || virtualdid.Length < 0 || virtualdid.Length > 11)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTimpDeviceProps.VirtualDID

        //TimpDeviceProps.DanteChannelCount
        protected bool IsValidDanteChannelCount(UInt16 dantechannelcount)
        {
            bool retVal = true;
            if (dantechannelcount < (UInt16)0x0000 || dantechannelcount > (UInt16)0xFFFF)
            {
                retVal = false;
            }
            else if (dantechannelcount % (UInt16)0x0001 != (UInt16)0x0000 && dantechannelcount != (UInt16)0xFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTimpDeviceProps.DanteChannelCount

        //TelnetPort
        protected bool IsValidTelnetPort(int telnetport)
        {
            bool retVal = true;
            // Passes 0 through 65535. Negative and larger ints fail, though the setter clamps them
            // before they get here.
            if (telnetport < (int)0 || telnetport > (int)65535)
            {
                retVal = false;
            }
            else if (telnetport % (int)1 != (int)0 && telnetport != (int)65535)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidTelnetPort

        //ProductID
        protected bool IsValidProductID(UInt16 productid)
        {
            bool retVal = true;
            if (productid < (UInt16)0x0000 || productid > (UInt16)0xFFFF)
            {
                retVal = false;
            }
            else if (productid % (UInt16)0x0001 != (UInt16)0x0000 && productid != (UInt16)0xFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidProductID

        //DanteCustEvtListenPort
        protected bool IsValidDanteCustEvtListenPort(UInt16 dantecustevtlistenport)
        {
            bool retVal = true;
            if (dantecustevtlistenport < (UInt16)0x0000 || dantecustevtlistenport > (UInt16)0xFFFF)
            {
                retVal = false;
            }
            else if (dantecustevtlistenport % (UInt16)0x0001 != (UInt16)0x0000 && dantecustevtlistenport != (UInt16)0xFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidDanteCustEvtListenPort

        //DanteCustEvtDestinationPort
        protected bool IsValidDanteCustEvtDestinationPort(UInt16 dantecustevtdestinationport)
        {
            bool retVal = true;
            if (dantecustevtdestinationport < (UInt16)0x0000 || dantecustevtdestinationport > (UInt16)0xFFFF)
            {
                retVal = false;
            }
            else if (dantecustevtdestinationport % (UInt16)0x0001 != (UInt16)0x0000 && dantecustevtdestinationport != (UInt16)0xFFFF)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidDanteCustEvtDestinationPort

        //DanteCustEvtMulticastIPAddress
        protected bool IsValidDanteCustEvtMulticastIPAddress(string dantecustevtmulticastipaddress)
        {
            bool retVal = true;
            if (dantecustevtmulticastipaddress == null || dantecustevtmulticastipaddress.Length < 0 || dantecustevtmulticastipaddress.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidDanteCustEvtMulticastIPAddress

        //DID
        protected bool IsValidDID(int did)
        {
            bool retVal = true;
            // Passes 0 through 2000000000 inclusive.
            if (did < (int)0 || did > (int)2000000000)
            {
                retVal = false;
            }
            else if (did % (int)1 != (int)0 && did != (int)2000000000)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidDID

        //CurrentIPAddress
        protected bool IsValidCurrentIPAddress(string currentipaddress)
        {
            bool retVal = true;
            if (currentipaddress == null || currentipaddress.Length < 0 || currentipaddress.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidCurrentIPAddress

        //VoipSetupType
        protected bool IsValidVoipSetupType(UInt32 voipsetuptype)
        {
            bool retVal = true;
            // Passes 0 through 5.
            if (voipsetuptype < (UInt32)0 || voipsetuptype > (UInt32)5)
            {
                retVal = false;
            }
            else if (voipsetuptype % (UInt32)1 != (UInt32)0 && voipsetuptype != (UInt32)5)
            {
                retVal = false;
            }
            return retVal;
        }//end IsValidVoipSetupType

        //EthernetValues
        public bool EthernetValuesEquals(CEthernetValues[] other)
        {
            bool retVal = true;

            // Arrays of different length are unequal without comparing any elements. A null
            // argument throws on other.Length.
            if (_EthernetValues.Length != other.Length)
            {
                return false;
            }//end if

            for (int index = 0; index < other.Length; index++)
            {
                // Compares element by element with each child's Equals and stops at the first
                // mismatch. A null slot in this object's array throws here.
                retVal = _EthernetValues[index].Equals(other[index]);

                if (!retVal)
                {
                    break;
                }//end if
            }//end for

            return retVal;
        }//end EthernetValuesEquals

        //LocationID
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals. This single-child helper and the four below it
            // compare only that one child, not the rest of the object.
            return _LocationID.Equals(other);
        }//end LocationIDEquals

        //GPIOPin
        public bool GPIOPinEquals(CGPIOPin[] other)
        {
            bool retVal = true;

            // Same length-first rule as EthernetValuesEquals. Against the fixed four pins, an
            // array of three returns false.
            if (_GPIOPin.Length != other.Length)
            {
                return false;
            }//end if

            for (int index = 0; index < other.Length; index++)
            {
                retVal = _GPIOPin[index].Equals(other[index]);

                if (!retVal)
                {
                    break;
                }//end if
            }//end for

            return retVal;
        }//end GPIOPinEquals

        //SerialPort
        public bool SerialPortEquals(CSerialPort other)
        {
            // Delegates to the child's Equals, so it treats null exactly as that Equals does.
            return _SerialPort.Equals(other);
        }//end SerialPortEquals

        //Card Info
        public bool DanteCardInfoEquals(CDanteCardInfo other)
        {
            return _DanteCardInfo.Equals(other);
        }//end DanteCardInfoEquals

        //Voip Base
        public bool VoipBaseEquals(CVoipBase other)
        {
            return _VoipBase.Equals(other);
        }//end VoipBaseEquals

        //Telco Config
        public bool TelcoConfigEquals(CTelcoConfig other)
        {
            return _TelcoConfig.Equals(other);
        }//end TelcoConfigEquals

        //Voip Skype Base
        public bool VoipSkypeBaseEquals(CVoipSkypeBase other)
        {
            return _VoipSkypeBase.Equals(other);
        }//end VoipSkypeBaseEquals

        //GetLocalObjectFromChild
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Asks the children one at a time in a fixed order and returns the first non-null
            // result. The order is Ethernet 0 and 1, GPIO 0 to 3, SerialPort, DanteCardInfo,
            // VoipBase, TelcoConfig, then VoipSkypeBase. LocationID is not searched.
            object retVal = null;

            //EthernetValues
            if (retVal == null)
            {
                // Each child compares the path against its own LocationID, which only matches
                // after SetLocationNodes has given children paths extending this one.
                for (int ii = 0; ii < _EthernetValues.Length; ii++)
                {
                    retVal = _EthernetValues[ii].GetLocalObject(locationid);
                    if (retVal != null) { break; }//end if
                }//end for
            }//end if

            //GPIOPin
            if (retVal == null)
            {
                for (int ii = 0; ii < _GPIOPin.Length; ii++)
                {
                    retVal = _GPIOPin[ii].GetLocalObject(locationid);
                    if (retVal != null) { break; }//end if
                }//end for
            }//end if

            //SerialPort
            if (retVal == null)
            {
                // Reached only if no Ethernet entry or pin matched. The guard around each group
                // stops the search at the first match.
                retVal = _SerialPort.GetLocalObject(locationid);
            }//end if

            //DanteCardInfo
            if (retVal == null)
            {
                retVal = _DanteCardInfo.GetLocalObject(locationid);
            }//end if

            //VoipBase
            if (retVal == null)
            {
                retVal = _VoipBase.GetLocalObject(locationid);
            }//end if

            //TelcoConfig
            if (retVal == null)
            {
                retVal = _TelcoConfig.GetLocalObject(locationid);
            }//end if

            //VoipSkypeBase
            if (retVal == null)
            {
                retVal = _VoipSkypeBase.GetLocalObject(locationid);
            }//end if

            return retVal;
        }//end GetLocalObjectFromChild

        //SetLocalObjectToChild
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Offers the path and object to the children in the same order as
            // GetLocalObjectFromChild. It stops at the first child that returns true, so at most
            // one child is changed.
            bool retVal = false;

            //EthernetValues
            if (!retVal)
            {
                for (int ii = 0; ii < _EthernetValues.Length; ii++)
                {
                    // A child that does not own the path returns false and the next child is
                    // tried.
                    retVal = _EthernetValues[ii].SetLocalObject(locationid, obj);
                    if (retVal) { break; }//end if
                }//end for
            }//end if

            //GPIOPin
            if (!retVal)
            {
                for (int ii = 0; ii < _GPIOPin.Length; ii++)
                {
                    retVal = _GPIOPin[ii].SetLocalObject(locationid, obj);
                    if (retVal) { break; }//end if
                }//end for
            }//end if

            //SerialPort
            if (!retVal)
            {
                retVal = _SerialPort.SetLocalObject(locationid, obj);
            }//end if

            //DanteCardInfo
            if (!retVal)
            {
                retVal = _DanteCardInfo.SetLocalObject(locationid, obj);
            }//end if

            //VoipBase
            if (!retVal)
            {
                retVal = _VoipBase.SetLocalObject(locationid, obj);
            }//end if

            //TelcoConfig
            if (!retVal)
            {
                retVal = _TelcoConfig.SetLocalObject(locationid, obj);
            }//end if

            //VoipSkypeBase
            if (!retVal)
            {
                retVal = _VoipSkypeBase.SetLocalObject(locationid, obj);
            }//end if

            return retVal;
        }//end SetLocalObjectToChild
        #endregion

        #region Events
        /// <summary>
        /// Virtual so derived classes can override how handlers are stored. Raising still goes
        /// through OnPropertyChanged.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        //OnPropertyChanged
        protected virtual void OnPropertyChanged(string name)
        {
           // Raises only when at least one handler is attached and notifications are not suspended
           // by SetPayloadData. The sender is this object and the argument is the property name,
           // such as CountryCode.
           if (PropertyChanged != null && _SendNotification == true) { PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name)); }
        }//end OnPropertyChanged
        #endregion //Events

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the declared field order with no padding for
        /// marshaling. The payload bytes in this class are built field by field in GetPayloadData,
        /// not from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STimpDeviceProps
        {
            /// <summary>
            /// Every field is written only through the class's properties and methods, since the
            /// struct is nested and private.
            /// </summary>
            public string Name;
            public string SerialNumber;
            public byte CountryCode;
            public UInt32 ErrorLogMask;
            public string MacAddress;
            public UInt32 ObjectID;
            public byte Index;
            public UInt32 ID;
            public byte ExpansionCardType;
            /// <summary>
            /// FutureData and IPMask are arrays, so copying the struct value copies references to
            /// the same arrays. SetValues builds a fresh FutureData array and writes IPMask entries
            /// into this object's own array.
            /// </summary>
            public byte[] FutureData;
            public UInt32 FutureDataLength;
            public byte TelcoEnable;
            public UInt16 TelcoPort;
            /// <summary>
            /// Always eight entries once the constructor has run. Code throughout the class indexes
            /// 0 to 7 without checking the length.
            /// </summary>
            public string[] IPMask;
            public UInt16 DeviceType;
            public string AmpDSPVersion;
            public string FpgaVersion;
            public string HostDSPVersion;
            public string SatDSPVersion;
            public string TelcoDSPVersion;
            public string VirtualDID;
            public UInt16 DanteChannelCount;
            public int TelnetPort;
            public UInt16 ProductID;
            public UInt16 DanteCustEvtListenPort;
            public UInt16 DanteCustEvtDestinationPort;
            public string DanteCustEvtMulticastIPAddress;
            public int DID;
            public string CurrentIPAddress;
            public UInt32 VoipSetupType;
        } 

    }//end CTimpDeviceProps
}//end RenneMex
