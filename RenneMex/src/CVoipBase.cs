/*
 * Keeps a VoIP configuration record: scalar settings in a private struct, plus an Ethernet-values
 * object, a location path, five phones and two connections. Numeric setters clamp input to fixed
 * bounds, then store it and raise PropertyChanged only if the matching IsValid check passes, so a
 * rejected value silently keeps the old one. GetPayloadData and SetPayloadData write and read the
 * whole tree as a type-110 byte payload in one fixed field order, so they must change together.
 * GetValue, SetValue and the local-object lookups find objects by the path SetLocationNodes
 * builds, so that call has to come first.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Owns all of its child objects. The constructor and SetDefaultValues create or reset them,
    /// SetValues replaces them with copies made by their copy constructors, and GetPayloadData
    /// nests their payloads inside its own. The VoipPhone and VoipConnections getters hand out the
    /// live arrays, so writing an element through them changes this instance directly, and
    /// SetValues itself relies on that.
    /// </summary>
    public class CVoipBase : IRRoomRObj, INotifyPropertyChanged
    {
        #region Members (Required)
        /// <summary>
        /// Sequential layout with Pack = 1 fixes field order and removes padding when the struct is
        /// marshalled. The byte payload, however, is built field by field in GetPayloadData. That
        /// method follows this declaration order but takes its widths from BitConverter: each bool
        /// becomes one byte, and each string and byte array becomes a nested payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVoipBase
        {
            /// <summary>
            /// Becomes the ObjectID of this object's node in SetLocationNodes. SetPayloadData
            /// leaves it unchanged when isCopy is true.
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// Opaque bytes carried through unchanged. IsValidFutureData rejects an array longer
            /// than the stored FutureDataLength, so that length has to be raised before a longer
            /// array can be assigned through the property.
            /// </summary>
            public byte[] FutureData;

            /// <summary>
            /// Written to the payload as its own four bytes after the nested FutureData payload.
            /// Equals compares this field in place of the bytes themselves.
            /// </summary>
            public UInt32 FutureDataLength;

            /// <summary>
            /// Kept within 0–3 by its setter. Its description names values 1 to 3, and the default
            /// is 3.
            /// </summary>
            public byte DtmfRelay;

            /// <summary>
            /// RtpStartPort and RtpRange are clamped independently, to 1025–65535 and 10–5000.
            /// Neither setter looks at the other field.
            /// </summary>
            public UInt32 RtpStartPort;

            public UInt32 RtpRange;

            public byte SipDscpPacketTagging;

            public byte SipVlanPriority;

            public byte RtpDscpPacketTagging;

            /// <summary>
            /// Held and serialised as four bytes, while SipVlanPriority uses one byte, although
            /// both setters clamp to 0–7.
            /// </summary>
            public UInt32 RtpVLanPriority;

            public UInt32 VoipVlanId;

            public UInt32 RegistrationExpire_inSec;

            public UInt32 UnRegistrationExpire_inSec;

            public UInt32 DialToneDuration_inMSec;

            /// <summary>
            /// Each bool field in this struct is written to the payload as a single byte. It is
            /// read back with BitConverter.ToBoolean, which treats any nonzero byte as true.
            /// </summary>
            public bool SessionTimerRefreshByUpdate;

            public UInt32 SessionTimerMinimumAllowed;

            public UInt32 SessionTimerSessionExpires;

            public UInt32 DigitMapShortTimer;

            public UInt32 DigitMapLongTimer;

            public UInt32 DigitMapStartTimeout;

            public byte DebugLevel; //0,1,2,3

            public bool Secondary_Enable;

            /// <summary>
            /// Still written as two bytes between Secondary_Enable and DialPlan. Dropping it from
            /// the payload would shift every later field for any reader using this layout.
            /// </summary>
            public UInt16 CodecPriority;

            /// <summary>
            /// Rejected by its validator when null, so the constructor and SetDefaultValues store
            /// an empty string. It is serialised as a nested string payload and decoded as UTF-8 on
            /// read.
            /// </summary>
            public string DialPlan;

            public byte CodecULawPriority;

            public byte CodecALawPriority;

            public byte Codec722Priority;

            public UInt16 DtmfRelayDynamicPayload;

            public bool UseVoIPVLAN;

            public bool LLDP_MED;

            /// <summary>
            /// Same string handling as DialPlan, with a 20-character limit instead of 1000.
            /// </summary>
            public string CurrentVLanIPAddress;

            /// <summary>
            /// A signed int that the setter clamps to 0–5. It is serialised as four bytes.
            /// </summary>
            public int LanPort;
        }

        /// <summary>
        /// Single struct value holding every scalar setting. Properties change its fields in place,
        /// Equals compares them one by one, and GetPayloadData serialises them in declaration
        /// order.
        /// </summary>
        private SVoipBase _VoipBase;
        /// <summary>
        /// Reset by SetDefaultValues, which also gives it ID 1, and replaced by a fresh copy in
        /// SetValues. Its property setter accepts any reference, null included.
        /// </summary>
        private CEthernetValues _VoIPVLANEthernetValues = new CEthernetValues();
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Always allocated with five slots. GetVoipPhone, SetVoipPhone, SetDefaultValues and
        /// SetValues use indexes 0–4, and the VoipPhone setter keeps the current length when it
        /// reallocates.
        /// </summary>
        private CVoipPhone[] _VoipPhone = new CVoipPhone[5];
        /// <summary>
        /// Two slots, indexed 0–1 by the accessor methods, SetDefaultValues and SetValues, in the
        /// same way as the phone array.
        /// </summary>
        private CVoipConnection[] _VoipConnections = new CVoipConnection[2];
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent load
        /// and sets it back to true whether the load finishes or throws.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Members (Required)

        #region Constructors (Required)
        
        /// <summary>
        /// PropertyChanged cannot have subscribers while the constructor runs, so the setter calls
        /// made here and in SetDefaultValues raise no events.
        /// </summary>
        public CVoipBase()
        {
            // The length is fixed before the array because IsValidFutureData compares an array's
            // length with it. An empty array against length 0 passes.
            _VoipBase.FutureDataLength = 0;
            _VoipBase.FutureData = new byte[_VoipBase.FutureDataLength];
            // String fields of a struct start as null, and the string validators reject null.
            // Empty strings are therefore written straight into the struct before any setter runs.
            _VoipBase.DialPlan = string.Empty;
            _VoipBase.CurrentVLanIPAddress = string.Empty;
            // Every phone and connection slot is filled before SetDefaultValues, which resets each
            // child in place and numbers its ID.
            _VoipPhone[0] = new CVoipPhone();
            _VoipPhone[1] = new CVoipPhone();
            _VoipPhone[2] = new CVoipPhone();
            _VoipPhone[3] = new CVoipPhone();
            _VoipPhone[4] = new CVoipPhone();
            _VoipConnections[0] = new CVoipConnection();
            _VoipConnections[1] = new CVoipConnection();
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a default instance through this(), then overwrites it with a copy of voipbase via
        /// SetValues. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CVoipBase(CVoipBase voipbase)
            : this()
        {
            SetValues(voipbase);
        }

        ~CVoipBase()
        {
        }
        #endregion Constructors (Required)

        #region Properties (Required)

        #region ID
        /// <summary>
        /// Every numeric setter below follows this pattern: clamp to fixed bounds, pass the result
        /// to the IsValid method, and only then store it and raise PropertyChanged. An event is
        /// raised even when the stored value is unchanged. For ID the bounds are the whole UInt32
        /// range and IsValidID accepts every value, so any ID is stored.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _VoipBase.ID;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > UInt32.MaxValue)
                {
                    newvalue = UInt32.MaxValue;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidID(newvalue))
                {
                    _VoipBase.ID = newvalue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// The static ID_* members publish this property's bounds, default, step, precision,
        /// read-only flag, array count, text and key. In this file only the _Default values are
        /// read, by SetDefaultValues. Setters and validators repeat the bounds as literals, so a
        /// changed bound has to be edited in the metadata, the setter and the validator together.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Zero here and on every other scalar property of this class.
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        } 
        /// <summary>
        /// The key GetValue and SetValue switch on to reach ID. Each _PropertyID below likewise
        /// matches one case label in both of those methods, so a new property needs a case in each.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        #endregion ID

        #region FutureData
        /// <summary>
        /// Validation uses the stored FutureDataLength. With a length of 4, a 6-byte array is
        /// rejected and the old array is kept with no event, so raise the length first. The array
        /// is stored by reference, so later edits by the caller show through. A null value throws
        /// NullReferenceException inside IsValidFutureData.
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                return _VoipBase.FutureData;
            }
            set
            {
                byte[] newvalue = value;
                if (IsValidFutureData(newvalue))
                {
                    _VoipBase.FutureData = newvalue;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// Compared with the array length in IsValidFutureData. The same literal caps
        /// FutureDataLength in its setter and validator.
        /// </summary>
        public static UInt32 FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }
        public static UInt32 FutureData_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 FutureData_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 FutureData_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte FutureData_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool FutureData_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 FutureData_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FutureData_Description
        {
            get
            {
                return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
            }
        } 
        public static UInt32 FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }
        #endregion FutureData

        #region FutureDataLength
        /// <summary>
        /// Values above 20971520 become 20971520. Lowering the length does not trim an existing
        /// array: an 8-byte FutureData stays 8 bytes after FutureDataLength = 2, and only later
        /// FutureData assignments are checked against the smaller length.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get
            {
                return _VoipBase.FutureDataLength;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 20971520)
                {
                    newvalue = 20971520;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidFutureDataLength(newvalue))
                {
                    _VoipBase.FutureDataLength = newvalue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        public static UInt32 FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }
        public static UInt32 FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 FutureDataLength_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte FutureDataLength_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool FutureDataLength_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 FutureDataLength_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string FutureDataLength_Description
        {
            get
            {
                return "FutureDataLength is the length of the data that is contained within FutureData.";
            }
        } 
        public static UInt32 FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }
        #endregion FutureDataLength

        #region DtmfRelay
        /// <summary>
        /// A byte above 3 becomes 3 before validation, so 9 is stored as 3. After the clamp,
        /// IsValidDtmfRelay accepts every value and the setter always stores.
        /// </summary>
        public byte DtmfRelay
        {
            get
            {
                return _VoipBase.DtmfRelay;
            }
            set
            {
                byte newvalue = value;
                if(newvalue > 3)
                {
                    newvalue = 3;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidDtmfRelay(newvalue))
                {
                    _VoipBase.DtmfRelay = newvalue;
                    OnPropertyChanged("DtmfRelay");
                }
            }
        }
        public static byte DtmfRelay_Max
        {
            get
            {
                return 3;
            }
        }
        public static byte DtmfRelay_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte DtmfRelay_Default
        {
            get
            {
                return 3;
            }
        }
        public static byte DtmfRelay_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DtmfRelay_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool DtmfRelay_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DtmfRelay_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DtmfRelay_Description
        {
            get
            {
                return " SIPINFO=1, INBAND=2, RFC2833=3";
            }
        } 
        public static UInt32 DtmfRelay_PropertyID
        {
            get
            {
                return 65970;
            }
        }
        #endregion DtmfRelay

        #region RtpStartPort
        /// <summary>
        /// Out-of-range input is pulled to the nearer bound rather than rejected: 80 becomes 1025
        /// and 70000 becomes 65535. The result always passes IsValidRtpStartPort, and the default
        /// is 30000.
        /// </summary>
        public UInt32 RtpStartPort
        {
            get
            {
                return _VoipBase.RtpStartPort;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 65535 )
                {
                    newvalue = 65535 ;
                }

                if (newvalue < 1025 )
                {
                    newvalue = 1025 ;
                }

                if (IsValidRtpStartPort(newvalue))
                {
                    _VoipBase.RtpStartPort = newvalue;
                    OnPropertyChanged("RtpStartPort");
                }
            }
        }
        public static UInt32 RtpStartPort_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt32 RtpStartPort_Min
        {
            get
            {
                return 1025;
            }
        }
        public static UInt32 RtpStartPort_Default
        {
            get
            {
                return 30000;
            }
        }
        public static UInt32 RtpStartPort_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte RtpStartPort_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool RtpStartPort_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 RtpStartPort_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string RtpStartPort_Description
        {
            get
            {
                return "RTP Starting Port";
            }
        } 
        public static UInt32 RtpStartPort_PropertyID
        {
            get
            {
                return 65972;
            }
        }
        #endregion RtpStartPort

        #region RtpRange
        /// <summary>
        /// Clamped to 10–5000, so 5 becomes 10 and 9000 becomes 5000. The default set by
        /// SetDefaultValues is 200.
        /// </summary>
        public UInt32 RtpRange
        {
            get
            {
                return _VoipBase.RtpRange;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 5000 )
                {
                    newvalue = 5000 ;
                }

                if (newvalue < 10 )
                {
                    newvalue = 10 ;
                }

                if (IsValidRtpRange(newvalue))
                {
                    _VoipBase.RtpRange = newvalue;
                    OnPropertyChanged("RtpRange");
                }
            }
        }
        public static UInt32 RtpRange_Max
        {
            get
            {
                return 5000;
            }
        }
        public static UInt32 RtpRange_Min
        {
            get
            {
                return 10;
            }
        }
        public static UInt32 RtpRange_Default
        {
            get
            {
                return 200;
            }
        }
        public static UInt32 RtpRange_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte RtpRange_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool RtpRange_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 RtpRange_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string RtpRange_Description
        {
            get
            {
                return "RTP Range";
            }
        } 
        public static UInt32 RtpRange_PropertyID
        {
            get
            {
                return 65973;
            }
        }
        #endregion RtpRange

        #region SipDscpPacketTagging
        /// <summary>
        /// Clamped to 0–63, so 100 is stored as 63. The byte is written unchanged as a single
        /// payload byte.
        /// </summary>
        public byte SipDscpPacketTagging
        {
            get
            {
                return _VoipBase.SipDscpPacketTagging;
            }
            set
            {
                byte newvalue = value;
                if(newvalue > 63)
                {
                    newvalue = 63;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidSipDscpPacketTagging(newvalue))
                {
                    _VoipBase.SipDscpPacketTagging = newvalue;
                    OnPropertyChanged("SipDscpPacketTagging");
                }
            }
        }
        public static byte SipDscpPacketTagging_Max
        {
            get
            {
                return 63;
            }
        }
        public static byte SipDscpPacketTagging_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte SipDscpPacketTagging_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte SipDscpPacketTagging_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte SipDscpPacketTagging_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool SipDscpPacketTagging_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 SipDscpPacketTagging_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string SipDscpPacketTagging_Description
        {
            get
            {
                return "Sip Dscp Packet Tagging";
            }
        } 
        public static UInt32 SipDscpPacketTagging_PropertyID
        {
            get
            {
                return 65974;
            }
        }
        #endregion SipDscpPacketTagging

        #region SipVlanPriority
        /// <summary>
        /// Clamped to 0–7, so 10 is stored as 7. It is written as one byte.
        /// </summary>
        public byte SipVlanPriority
        {
            get
            {
                return _VoipBase.SipVlanPriority;
            }
            set
            {
                byte newvalue = value;
                if(newvalue > 7)
                {
                    newvalue = 7;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidSipVlanPriority(newvalue))
                {
                    _VoipBase.SipVlanPriority = newvalue;
                    OnPropertyChanged("SipVlanPriority");
                }
            }
        }
        public static byte SipVlanPriority_Max
        {
            get
            {
                return 7;
            }
        }
        public static byte SipVlanPriority_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte SipVlanPriority_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte SipVlanPriority_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte SipVlanPriority_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool SipVlanPriority_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 SipVlanPriority_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string SipVlanPriority_Description
        {
            get
            {
                return "Sip Vlan Priority";
            }
        } 
        public static UInt32 SipVlanPriority_PropertyID
        {
            get
            {
                return 65975;
            }
        }
        #endregion SipVlanPriority

        #region RtpDscpPacketTagging
        /// <summary>
        /// Same 0–63 clamp and one-byte encoding as SipDscpPacketTagging.
        /// </summary>
        public byte RtpDscpPacketTagging
        {
            get
            {
                return _VoipBase.RtpDscpPacketTagging;
            }
            set
            {
                byte newvalue = value;
                if(newvalue > 63)
                {
                    newvalue = 63;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidRtpDscpPacketTagging(newvalue))
                {
                    _VoipBase.RtpDscpPacketTagging = newvalue;
                    OnPropertyChanged("RtpDscpPacketTagging");
                }
            }
        }
        public static byte RtpDscpPacketTagging_Max
        {
            get
            {
                return 63;
            }
        }
        public static byte RtpDscpPacketTagging_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte RtpDscpPacketTagging_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte RtpDscpPacketTagging_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte RtpDscpPacketTagging_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool RtpDscpPacketTagging_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 RtpDscpPacketTagging_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string RtpDscpPacketTagging_Description
        {
            get
            {
                return "Rtp Dscp Packet Tagging";
            }
        } 
        public static UInt32 RtpDscpPacketTagging_PropertyID
        {
            get
            {
                return 65976;
            }
        }
        #endregion RtpDscpPacketTagging

        #region RtpVLanPriority
        /// <summary>
        /// Clamped to 0–7 like SipVlanPriority, but typed UInt32 and written as four bytes. The two
        /// fields therefore occupy different widths in the payload layout.
        /// </summary>
        public UInt32 RtpVLanPriority
        {
            get
            {
                return _VoipBase.RtpVLanPriority;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 7 )
                {
                    newvalue = 7 ;
                }

                if (newvalue < 0 )
                {
                    newvalue = 0 ;
                }

                if (IsValidRtpVLanPriority(newvalue))
                {
                    _VoipBase.RtpVLanPriority = newvalue;
                    OnPropertyChanged("RtpVLanPriority");
                }
            }
        }
        public static UInt32 RtpVLanPriority_Max
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 RtpVLanPriority_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RtpVLanPriority_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RtpVLanPriority_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte RtpVLanPriority_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool RtpVLanPriority_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 RtpVLanPriority_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string RtpVLanPriority_Description
        {
            get
            {
                return "Rtp Vlan Priority";
            }
        } 
        public static UInt32 RtpVLanPriority_PropertyID
        {
            get
            {
                return 65977;
            }
        }
        #endregion RtpVLanPriority

        #region VoipVlanId
        /// <summary>
        /// Clamped to 1–4094: 0 becomes 1 and 5000 becomes 4094. The default of 1 sits on the lower
        /// bound.
        /// </summary>
        public UInt32 VoipVlanId
        {
            get
            {
                return _VoipBase.VoipVlanId;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 4094 )
                {
                    newvalue = 4094 ;
                }

                if (newvalue < 1 )
                {
                    newvalue = 1 ;
                }

                if (IsValidVoipVlanId(newvalue))
                {
                    _VoipBase.VoipVlanId = newvalue;
                    OnPropertyChanged("VoipVlanId");
                }
            }
        }
        public static UInt32 VoipVlanId_Max
        {
            get
            {
                return 4094;
            }
        }
        public static UInt32 VoipVlanId_Min
        {
            get
            {
                return 1;
            }
        }
        public static UInt32 VoipVlanId_Default
        {
            get
            {
                return 1;
            }
        }
        public static UInt32 VoipVlanId_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte VoipVlanId_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool VoipVlanId_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 VoipVlanId_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string VoipVlanId_Description
        {
            get
            {
                return "Voip Vlan Id";
            }
        } 
        public static UInt32 VoipVlanId_PropertyID
        {
            get
            {
                return 65978;
            }
        }
        #endregion VoipVlanId

        #region RegistrationExpire_inSec
        /// <summary>
        /// Clamped to 120–5000 seconds: 60 becomes 120 and 7200 becomes 5000. The default of 3600
        /// lies inside that range, so SetDefaultValues stores it unchanged.
        /// </summary>
        public UInt32 RegistrationExpire_inSec
        {
            get
            {
                return _VoipBase.RegistrationExpire_inSec;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 5000 )
                {
                    newvalue = 5000 ;
                }

                if (newvalue < 120 )
                {
                    newvalue = 120 ;
                }

                if (IsValidRegistrationExpire_inSec(newvalue))
                {
                    _VoipBase.RegistrationExpire_inSec = newvalue;
                    OnPropertyChanged("RegistrationExpire_inSec");
                }
            }
        }
        public static UInt32 RegistrationExpire_inSec_Max
        {
            get
            {
                return 5000;
            }
        }
        public static UInt32 RegistrationExpire_inSec_Min
        {
            get
            {
                return 120;
            }
        }
        public static UInt32 RegistrationExpire_inSec_Default
        {
            get
            {
                return 3600;
            }
        }
        public static UInt32 RegistrationExpire_inSec_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte RegistrationExpire_inSec_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool RegistrationExpire_inSec_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 RegistrationExpire_inSec_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string RegistrationExpire_inSec_Description
        {
            get
            {
                return "Registration Expiration";
            }
        } 
        public static UInt32 RegistrationExpire_inSec_PropertyID
        {
            get
            {
                return 65979;
            }
        }
        #endregion RegistrationExpire_inSec

        #region UnRegistrationExpire_inSec
        /// <summary>
        /// Clamped to 500–10000 seconds, so 100 becomes 500, with a default of 2000. Its bounds are
        /// set independently of RegistrationExpire_inSec.
        /// </summary>
        public UInt32 UnRegistrationExpire_inSec
        {
            get
            {
                return _VoipBase.UnRegistrationExpire_inSec;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 10000 )
                {
                    newvalue = 10000 ;
                }

                if (newvalue < 500 )
                {
                    newvalue = 500 ;
                }

                if (IsValidUnRegistrationExpire_inSec(newvalue))
                {
                    _VoipBase.UnRegistrationExpire_inSec = newvalue;
                    OnPropertyChanged("UnRegistrationExpire_inSec");
                }
            }
        }
        public static UInt32 UnRegistrationExpire_inSec_Max
        {
            get
            {
                return 10000;
            }
        }
        public static UInt32 UnRegistrationExpire_inSec_Min
        {
            get
            {
                return 500;
            }
        }
        public static UInt32 UnRegistrationExpire_inSec_Default
        {
            get
            {
                return 2000;
            }
        }
        public static UInt32 UnRegistrationExpire_inSec_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte UnRegistrationExpire_inSec_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool UnRegistrationExpire_inSec_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 UnRegistrationExpire_inSec_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string UnRegistrationExpire_inSec_Description
        {
            get
            {
                return "Un registration expires";
            }
        } 
        public static UInt32 UnRegistrationExpire_inSec_PropertyID
        {
            get
            {
                return 65980;
            }
        }
        #endregion UnRegistrationExpire_inSec

        #region DialToneDuration_inMSec
        /// <summary>
        /// The one numeric setter whose validator can still reject a clamped value, because
        /// IsValidDialToneDuration_inMSec also requires a multiple of 10. So 1250 is stored, 1255
        /// is dropped without an event and the old value kept, and 200000 clamps to 120000 and is
        /// accepted.
        /// </summary>
        public UInt32 DialToneDuration_inMSec
        {
            get
            {
                return _VoipBase.DialToneDuration_inMSec;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 120000 )
                {
                    newvalue = 120000 ;
                }

                if (newvalue < 0 )
                {
                    newvalue = 0 ;
                }

                if (IsValidDialToneDuration_inMSec(newvalue))
                {
                    _VoipBase.DialToneDuration_inMSec = newvalue;
                    OnPropertyChanged("DialToneDuration_inMSec");
                }
            }
        }
        public static UInt32 DialToneDuration_inMSec_Max
        {
            get
            {
                return 120000;
            }
        }
        public static UInt32 DialToneDuration_inMSec_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 DialToneDuration_inMSec_Default
        {
            get
            {
                return 60000;
            }
        }
        /// <summary>
        /// A step of 10, the same step IsValidDialToneDuration_inMSec enforces. Every other
        /// numeric-valued property in this class has an increment of 1.
        /// </summary>
        public static UInt32 DialToneDuration_inMSec_Increment
        {
            get
            {
                return 10;
            }
        }
        public static byte DialToneDuration_inMSec_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool DialToneDuration_inMSec_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DialToneDuration_inMSec_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DialToneDuration_inMSec_Description
        {
            get
            {
                return "Dial Tone Duration";
            }
        } 
        public static UInt32 DialToneDuration_inMSec_PropertyID
        {
            get
            {
                return 65981;
            }
        }
        #endregion DialToneDuration_inMSec

        #region SessionTimerRefreshByUpdate
        /// <summary>
        /// Bool setters have no clamp, and their IsValid methods always return true. Every
        /// assignment is therefore stored and raises PropertyChanged.
        /// </summary>
        public bool SessionTimerRefreshByUpdate
        {
            get
            {
                return _VoipBase.SessionTimerRefreshByUpdate;
            }
            set
            {
                bool newvalue = value;
                if (IsValidSessionTimerRefreshByUpdate(newvalue))
                {
                    _VoipBase.SessionTimerRefreshByUpdate = newvalue;
                    OnPropertyChanged("SessionTimerRefreshByUpdate");
                }
            }
        }
        public static bool SessionTimerRefreshByUpdate_Max
        {
            get
            {
                return true;
            }
        }
        public static bool SessionTimerRefreshByUpdate_Min
        {
            get
            {
                return false;
            }
        }
        public static bool SessionTimerRefreshByUpdate_Default
        {
            get
            {
                return false;
            }
        }
        public static bool SessionTimerRefreshByUpdate_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte SessionTimerRefreshByUpdate_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool SessionTimerRefreshByUpdate_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 SessionTimerRefreshByUpdate_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string SessionTimerRefreshByUpdate_Description
        {
            get
            {
                return "Refresh Time on Update";
            }
        } 
        public static UInt32 SessionTimerRefreshByUpdate_PropertyID
        {
            get
            {
                return 65982;
            }
        }
        #endregion SessionTimerRefreshByUpdate

        #region SessionTimerMinimumAllowed
        /// <summary>
        /// Clamped to at most 65535, with a default of 90. Nothing here compares it with
        /// SessionTimerSessionExpires.
        /// </summary>
        public UInt32 SessionTimerMinimumAllowed
        {
            get
            {
                return _VoipBase.SessionTimerMinimumAllowed;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 65535 )
                {
                    newvalue = 65535 ;
                }

                if (newvalue < 0 )
                {
                    newvalue = 0 ;
                }

                if (IsValidSessionTimerMinimumAllowed(newvalue))
                {
                    _VoipBase.SessionTimerMinimumAllowed = newvalue;
                    OnPropertyChanged("SessionTimerMinimumAllowed");
                }
            }
        }
        public static UInt32 SessionTimerMinimumAllowed_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt32 SessionTimerMinimumAllowed_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 SessionTimerMinimumAllowed_Default
        {
            get
            {
                return 90;
            }
        }
        public static UInt32 SessionTimerMinimumAllowed_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte SessionTimerMinimumAllowed_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool SessionTimerMinimumAllowed_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 SessionTimerMinimumAllowed_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string SessionTimerMinimumAllowed_Description
        {
            get
            {
                return "Minimum Time before a session expires";
            }
        } 
        public static UInt32 SessionTimerMinimumAllowed_PropertyID
        {
            get
            {
                return 65983;
            }
        }
        #endregion SessionTimerMinimumAllowed

        #region SessionTimerSessionExpires
        /// <summary>
        /// Clamped to at most 65535, with a default of 1800. It is stored and serialised as four
        /// bytes like the other timers.
        /// </summary>
        public UInt32 SessionTimerSessionExpires
        {
            get
            {
                return _VoipBase.SessionTimerSessionExpires;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 65535 )
                {
                    newvalue = 65535 ;
                }

                if (newvalue < 0 )
                {
                    newvalue = 0 ;
                }

                if (IsValidSessionTimerSessionExpires(newvalue))
                {
                    _VoipBase.SessionTimerSessionExpires = newvalue;
                    OnPropertyChanged("SessionTimerSessionExpires");
                }
            }
        }
        public static UInt32 SessionTimerSessionExpires_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt32 SessionTimerSessionExpires_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 SessionTimerSessionExpires_Default
        {
            get
            {
                return 1800;
            }
        }
        public static UInt32 SessionTimerSessionExpires_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte SessionTimerSessionExpires_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool SessionTimerSessionExpires_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 SessionTimerSessionExpires_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string SessionTimerSessionExpires_Description
        {
            get
            {
                return "Session Timer Minimum Allowed";
            }
        } 
        public static UInt32 SessionTimerSessionExpires_PropertyID
        {
            get
            {
                return 65984;
            }
        }
        #endregion SessionTimerSessionExpires

        #region DigitMapShortTimer
        /// <summary>
        /// Clamped to 5–50, so 2 becomes 5. The default is 10.
        /// </summary>
        public UInt32 DigitMapShortTimer
        {
            get
            {
                return _VoipBase.DigitMapShortTimer;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 50 )
                {
                    newvalue = 50 ;
                }

                if (newvalue < 5 )
                {
                    newvalue = 5 ;
                }

                if (IsValidDigitMapShortTimer(newvalue))
                {
                    _VoipBase.DigitMapShortTimer = newvalue;
                    OnPropertyChanged("DigitMapShortTimer");
                }
            }
        }
        public static UInt32 DigitMapShortTimer_Max
        {
            get
            {
                return 50;
            }
        }
        public static UInt32 DigitMapShortTimer_Min
        {
            get
            {
                return 5;
            }
        }
        public static UInt32 DigitMapShortTimer_Default
        {
            get
            {
                return 10;
            }
        }
        public static UInt32 DigitMapShortTimer_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DigitMapShortTimer_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool DigitMapShortTimer_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DigitMapShortTimer_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DigitMapShortTimer_Description
        {
            get
            {
                return "Digit Map Short Timer";
            }
        } 
        public static UInt32 DigitMapShortTimer_PropertyID
        {
            get
            {
                return 65985;
            }
        }
        #endregion DigitMapShortTimer

        #region DigitMapLongTimer
        /// <summary>
        /// Clamped to 10–100, so 150 becomes 100, with a default of 50. Its bounds are independent
        /// of DigitMapShortTimer's.
        /// </summary>
        public UInt32 DigitMapLongTimer
        {
            get
            {
                return _VoipBase.DigitMapLongTimer;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 100 )
                {
                    newvalue = 100 ;
                }

                if (newvalue < 10 )
                {
                    newvalue = 10 ;
                }

                if (IsValidDigitMapLongTimer(newvalue))
                {
                    _VoipBase.DigitMapLongTimer = newvalue;
                    OnPropertyChanged("DigitMapLongTimer");
                }
            }
        }
        public static UInt32 DigitMapLongTimer_Max
        {
            get
            {
                return 100;
            }
        }
        public static UInt32 DigitMapLongTimer_Min
        {
            get
            {
                return 10;
            }
        }
        public static UInt32 DigitMapLongTimer_Default
        {
            get
            {
                return 50;
            }
        }
        public static UInt32 DigitMapLongTimer_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DigitMapLongTimer_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool DigitMapLongTimer_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DigitMapLongTimer_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DigitMapLongTimer_Description
        {
            get
            {
                return "Digit Map Long Timer";
            }
        } 
        public static UInt32 DigitMapLongTimer_PropertyID
        {
            get
            {
                return 65986;
            }
        }
        #endregion DigitMapLongTimer

        #region DigitMapStartTimeout
        /// <summary>
        /// Clamped to 100–5000, so 50 becomes 100. The default is 1500.
        /// </summary>
        public UInt32 DigitMapStartTimeout
        {
            get
            {
                return _VoipBase.DigitMapStartTimeout;
            }
            set
            {
                UInt32 newvalue = value;
                if(newvalue > 5000 )
                {
                    newvalue = 5000 ;
                }

                if (newvalue < 100 )
                {
                    newvalue = 100 ;
                }

                if (IsValidDigitMapStartTimeout(newvalue))
                {
                    _VoipBase.DigitMapStartTimeout = newvalue;
                    OnPropertyChanged("DigitMapStartTimeout");
                }
            }
        }
        public static UInt32 DigitMapStartTimeout_Max
        {
            get
            {
                return 5000;
            }
        }
        public static UInt32 DigitMapStartTimeout_Min
        {
            get
            {
                return 100;
            }
        }
        public static UInt32 DigitMapStartTimeout_Default
        {
            get
            {
                return 1500;
            }
        }
        public static UInt32 DigitMapStartTimeout_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DigitMapStartTimeout_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool DigitMapStartTimeout_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DigitMapStartTimeout_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DigitMapStartTimeout_Description
        {
            get
            {
                return "Digit Map Start Timeout";
            }
        } 
        public static UInt32 DigitMapStartTimeout_PropertyID
        {
            get
            {
                return 65987;
            }
        }
        #endregion DigitMapStartTimeout

        #region DebugLevel
        /// <summary>
        /// Clamped to 0–3, so 7 becomes 3. It is written as one byte directly after
        /// DigitMapStartTimeout.
        /// </summary>
        public byte DebugLevel
        {
            get
            {
                return _VoipBase.DebugLevel;
            }
            set
            {
                byte newvalue = value;
                if(newvalue > 3)
                {
                    newvalue = 3;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidDebugLevel(newvalue))
                {
                    _VoipBase.DebugLevel = newvalue;
                    OnPropertyChanged("DebugLevel");
                }
            }
        }
        public static byte DebugLevel_Max
        {
            get
            {
                return 3;
            }
        }
        public static byte DebugLevel_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte DebugLevel_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte DebugLevel_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DebugLevel_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool DebugLevel_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DebugLevel_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DebugLevel_Description
        {
            get
            {
                return "DEBUG=0, INFO=1, CRITICAL=2, ERROR=3";
            }
        } 
        public static UInt32 DebugLevel_PropertyID
        {
            get
            {
                return 65988;
            }
        }
        #endregion DebugLevel

        #region Secondary_Enable
        /// <summary>
        /// Serialised as one byte right after DebugLevel.
        /// </summary>
        public bool Secondary_Enable
        {
            get
            {
                return _VoipBase.Secondary_Enable;
            }
            set
            {
                bool newvalue = value;
                if (IsValidSecondary_Enable(newvalue))
                {
                    _VoipBase.Secondary_Enable = newvalue;
                    OnPropertyChanged("Secondary_Enable");
                }
            }
        }
        public static bool Secondary_Enable_Max
        {
            get
            {
                return true;
            }
        }
        public static bool Secondary_Enable_Min
        {
            get
            {
                return false;
            }
        }
        public static bool Secondary_Enable_Default
        {
            get
            {
                return false;
            }
        }
        public static bool Secondary_Enable_Increment
        {
            get
            {
                return false;
            }
        }
        public static byte Secondary_Enable_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool Secondary_Enable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 Secondary_Enable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Secondary_Enable_Description
        {
            get
            {
                return "Secondary Proxy Enable";
            }
        } 
        public static UInt32 Secondary_Enable_PropertyID
        {
            get
            {
                return 65995;
            }
        }
        #endregion Secondary_Enable

        #region CodecPriority
        /// <summary>
        /// Clamped to 0–150, so 200 is stored as 150. Although its description marks it obsolete,
        /// it still occupies two bytes in the payload and takes part in Equals.
        /// </summary>
        public UInt16 CodecPriority
        {
            get
            {
                return _VoipBase.CodecPriority;
            }
            set
            {
                UInt16 newvalue = value;
                if(newvalue > 150 )
                {
                    newvalue = 150 ;
                }

                if (newvalue < 0 )
                {
                    newvalue = 0 ;
                }

                if (IsValidCodecPriority(newvalue))
                {
                    _VoipBase.CodecPriority = newvalue;
                    OnPropertyChanged("CodecPriority");
                }
            }
        }
        public static UInt16 CodecPriority_Max
        {
            get
            {
                return 150;
            }
        }
        public static UInt16 CodecPriority_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 CodecPriority_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 CodecPriority_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CodecPriority_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool CodecPriority_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 CodecPriority_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CodecPriority_Description
        {
            get
            {
                return "DO NOT USE! OBSOLETE REPLACED WITH CodecULawPriority, CodecALawPriority, Codec722Priority";
            }
        } 
        public static UInt32 CodecPriority_PropertyID
        {
            get
            {
                return 66107;
            }
        }
        #endregion CodecPriority

        #region DialPlan
        /// <summary>
        /// Strings are not clamped: null or anything over 1000 characters is rejected outright, and
        /// the old plan is kept with no event. The limit counts UTF-16 characters, while the
        /// payload carries the text inside a nested string payload.
        /// </summary>
        public string DialPlan
        {
            get
            {
                return _VoipBase.DialPlan;
            }
            set
            {
                string newvalue = value;
                if (IsValidDialPlan(newvalue))
                {
                    _VoipBase.DialPlan = newvalue;
                    OnPropertyChanged("DialPlan");
                }
            }
        }
        public static UInt32 DialPlan_Max
        {
            get
            {
                return 1000;
            }
        }
        public static UInt32 DialPlan_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 DialPlan_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 DialPlan_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte DialPlan_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool DialPlan_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DialPlan_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DialPlan_Description
        {
            get
            {
                return "Dial Plan - temporary this may get replaced";
            }
        } 
        public static UInt32 DialPlan_PropertyID
        {
            get
            {
                return 66108;
            }
        }
        #endregion DialPlan

        #region CodecULawPriority
        /// <summary>
        /// Clamped to 0–3 like the other two codec priorities, so 5 becomes 3. Nothing here stops
        /// two codecs from holding the same priority.
        /// </summary>
        public byte CodecULawPriority
        {
            get
            {
                return _VoipBase.CodecULawPriority;
            }
            set
            {
                byte newvalue = value;
                if(newvalue > 3)
                {
                    newvalue = 3;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidCodecULawPriority(newvalue))
                {
                    _VoipBase.CodecULawPriority = newvalue;
                    OnPropertyChanged("CodecULawPriority");
                }
            }
        }
        public static byte CodecULawPriority_Max
        {
            get
            {
                return 3;
            }
        }
        public static byte CodecULawPriority_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte CodecULawPriority_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte CodecULawPriority_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CodecULawPriority_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool CodecULawPriority_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 CodecULawPriority_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CodecULawPriority_Description
        {
            get
            {
                return "Codec G711.Ulaw priority";
            }
        } 
        public static UInt32 CodecULawPriority_PropertyID
        {
            get
            {
                return 66119;
            }
        }
        #endregion CodecULawPriority

        #region CodecALawPriority
        /// <summary>
        /// Same 0–3 clamp and one-byte encoding as CodecULawPriority, with a default of 2.
        /// </summary>
        public byte CodecALawPriority
        {
            get
            {
                return _VoipBase.CodecALawPriority;
            }
            set
            {
                byte newvalue = value;
                if(newvalue > 3)
                {
                    newvalue = 3;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidCodecALawPriority(newvalue))
                {
                    _VoipBase.CodecALawPriority = newvalue;
                    OnPropertyChanged("CodecALawPriority");
                }
            }
        }
        public static byte CodecALawPriority_Max
        {
            get
            {
                return 3;
            }
        }
        public static byte CodecALawPriority_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte CodecALawPriority_Default
        {
            get
            {
                return 2;
            }
        }
        public static byte CodecALawPriority_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CodecALawPriority_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool CodecALawPriority_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 CodecALawPriority_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CodecALawPriority_Description
        {
            get
            {
                return "Codec G.711 ALaw priority";
            }
        } 
        public static UInt32 CodecALawPriority_PropertyID
        {
            get
            {
                return 66120;
            }
        }
        #endregion CodecALawPriority

        #region Codec722Priority
        /// <summary>
        /// Same clamp and encoding, with a default of 3. Together with the defaults 1 and 2 above,
        /// each codec starts with a distinct priority.
        /// </summary>
        public byte Codec722Priority
        {
            get
            {
                return _VoipBase.Codec722Priority;
            }
            set
            {
                byte newvalue = value;
                if(newvalue > 3)
                {
                    newvalue = 3;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidCodec722Priority(newvalue))
                {
                    _VoipBase.Codec722Priority = newvalue;
                    OnPropertyChanged("Codec722Priority");
                }
            }
        }
        public static byte Codec722Priority_Max
        {
            get
            {
                return 3;
            }
        }
        public static byte Codec722Priority_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte Codec722Priority_Default
        {
            get
            {
                return 3;
            }
        }
        public static byte Codec722Priority_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Codec722Priority_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool Codec722Priority_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 Codec722Priority_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Codec722Priority_Description
        {
            get
            {
                return "Codec G.722 Priority value";
            }
        } 
        public static UInt32 Codec722Priority_PropertyID
        {
            get
            {
                return 66121;
            }
        }
        #endregion Codec722Priority

        #region DtmfRelayDynamicPayload
        /// <summary>
        /// Clamped to 96–127: 0 becomes 96, 200 becomes 127, and the default is 101. This is the
        /// range RTP reserves for dynamic payload types.
        /// </summary>
        public UInt16 DtmfRelayDynamicPayload
        {
            get
            {
                return _VoipBase.DtmfRelayDynamicPayload;
            }
            set
            {
                UInt16 newvalue = value;
                if(newvalue > 127 )
                {
                    newvalue = 127 ;
                }

                if (newvalue < 96 )
                {
                    newvalue = 96 ;
                }

                if (IsValidDtmfRelayDynamicPayload(newvalue))
                {
                    _VoipBase.DtmfRelayDynamicPayload = newvalue;
                    OnPropertyChanged("DtmfRelayDynamicPayload");
                }
            }
        }
        public static UInt16 DtmfRelayDynamicPayload_Max
        {
            get
            {
                return 127;
            }
        }
        public static UInt16 DtmfRelayDynamicPayload_Min
        {
            get
            {
                return 96;
            }
        }
        public static UInt16 DtmfRelayDynamicPayload_Default
        {
            get
            {
                return 101;
            }
        }
        public static UInt16 DtmfRelayDynamicPayload_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DtmfRelayDynamicPayload_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool DtmfRelayDynamicPayload_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DtmfRelayDynamicPayload_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DtmfRelayDynamicPayload_Description
        {
            get
            {
                return "Only Used when DTMF is set";
            }
        } 
        public static UInt32 DtmfRelayDynamicPayload_PropertyID
        {
            get
            {
                return 66122;
            }
        }
        #endregion DtmfRelayDynamicPayload

        #region UseVoIPVLAN
        /// <summary>
        /// Bool written as one byte after DtmfRelayDynamicPayload. Like the other bools, every
        /// assignment is accepted.
        /// </summary>
        public bool UseVoIPVLAN
        {
            get
            {
                return _VoipBase.UseVoIPVLAN;
            }
            set
            {
                bool newvalue = value;
                if (IsValidUseVoIPVLAN(newvalue))
                {
                    _VoipBase.UseVoIPVLAN = newvalue;
                    OnPropertyChanged("UseVoIPVLAN");
                }
            }
        }
        public static bool UseVoIPVLAN_Max
        {
            get
            {
                return true;
            }
        }
        public static bool UseVoIPVLAN_Min
        {
            get
            {
                return false;
            }
        }
        public static bool UseVoIPVLAN_Default
        {
            get
            {
                return false;
            }
        }
        public static bool UseVoIPVLAN_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte UseVoIPVLAN_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool UseVoIPVLAN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 UseVoIPVLAN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string UseVoIPVLAN_Description
        {
            get
            {
                return "Use the VoIP VLAN feature or user sees VOICE VLAN";
            }
        } 
        public static UInt32 UseVoIPVLAN_PropertyID
        {
            get
            {
                return 66130;
            }
        }
        #endregion UseVoIPVLAN

        #region LLDP_MED
        /// <summary>
        /// Bool written as one byte straight after UseVoIPVLAN.
        /// </summary>
        public bool LLDP_MED
        {
            get
            {
                return _VoipBase.LLDP_MED;
            }
            set
            {
                bool newvalue = value;
                if (IsValidLLDP_MED(newvalue))
                {
                    _VoipBase.LLDP_MED = newvalue;
                    OnPropertyChanged("LLDP_MED");
                }
            }
        }
        public static bool LLDP_MED_Max
        {
            get
            {
                return true;
            }
        }
        public static bool LLDP_MED_Min
        {
            get
            {
                return false;
            }
        }
        public static bool LLDP_MED_Default
        {
            get
            {
                return false;
            }
        }
        public static bool LLDP_MED_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte LLDP_MED_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool LLDP_MED_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 LLDP_MED_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LLDP_MED_Description
        {
            get
            {
                return "";
            }
        } 
        public static UInt32 LLDP_MED_PropertyID
        {
            get
            {
                return 66131;
            }
        }
        #endregion LLDP_MED

        #region CurrentVLanIPAddress
        public string CurrentVLanIPAddress
        {
            get
            {
                return _VoipBase.CurrentVLanIPAddress;
            }
            set
            {
                string newvalue = value;
                if (IsValidCurrentVLanIPAddress(newvalue))
                {
                    _VoipBase.CurrentVLanIPAddress = newvalue;
                    OnPropertyChanged("CurrentVLanIPAddress");
                }
            }
        }
        public static UInt32 CurrentVLanIPAddress_Max
        {
            get
            {
                return 20;
            }
        }
        public static UInt32 CurrentVLanIPAddress_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 CurrentVLanIPAddress_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 CurrentVLanIPAddress_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CurrentVLanIPAddress_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool CurrentVLanIPAddress_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 CurrentVLanIPAddress_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CurrentVLanIPAddress_Description
        {
            get
            {
                return "The format will be 192.169.0.101.";
            }
        } 
        public static UInt32 CurrentVLanIPAddress_PropertyID
        {
            get
            {
                return 66140;
            }
        }
        #endregion CurrentVLanIPAddress

        #region LanPort
        /// <summary>
        /// The type is signed, so both clamps can fire: -2 becomes 0 and 9 becomes 5.
        /// </summary>
        public int LanPort
        {
            get
            {
                return _VoipBase.LanPort;
            }
            set
            {
                int newvalue = value;
                if(newvalue > 5)
                {
                    newvalue = 5;
                }

                if (newvalue < 0)
                {
                    newvalue = 0;
                }

                if (IsValidLanPort(newvalue))
                {
                    _VoipBase.LanPort = newvalue;
                    OnPropertyChanged("LanPort");
                }
            }
        }
        public static int LanPort_Max
        {
            get
            {
                return 5;
            }
        }
        public static int LanPort_Min
        {
            get
            {
                return 0;
            }
        }
        public static int LanPort_Default
        {
            get
            {
                return 0;
            }
        }
        public static int LanPort_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte LanPort_Precision
        {
            get
            {
                return 1;
            }
        } 
        public static bool LanPort_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 LanPort_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LanPort_Description
        {
            get
            {
                return "Which LAN Port will the Voip Configuration Use (Ethernet, Voip)";
            }
        } 
        public static UInt32 LanPort_PropertyID
        {
            get
            {
                return 66162;
            }
        }
        #endregion LanPort

        #region VoIPVLANEthernetValues
        /// <summary>
        /// Plain reference swap with no validation and no PropertyChanged event. A null assignment
        /// is accepted, yet SetDefaultValues, GetPayloadData, Equals and the lookups all
        /// dereference this field.
        /// </summary>
        public CEthernetValues VoIPVLANEthernetValues
        {
            get
            {
                return _VoIPVLANEthernetValues;
            }
            set
            {
                _VoIPVLANEthernetValues = value;
            }
        }
        #endregion VoIPVLANEthernetValues

        #region LocationID
        /// <summary>
        /// Also a plain reference swap with no event. SetLocationNodes later rewrites its nodes,
        /// count and size in place rather than assigning a new object.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }
        #endregion LocationID

        #region VoipPhone
        /// <summary>
        /// The getter returns the live array, so assigning an element through it replaces that
        /// phone inside this object.
        /// </summary>
        public CVoipPhone[] VoipPhone
        {
            get
            {
                return _VoipPhone;
            }
            set
            {
                // Allocates a new array of the current length (5) and copies references from
                // value. A 3-element value leaves entries 3 and 4 null, a 6-element value makes
                // Array.CopyTo throw ArgumentException, and null throws. The phones are shared
                // with the caller's array, not cloned.
                _VoipPhone = new CVoipPhone[_VoipPhone.Length];
                value.CopyTo(_VoipPhone, 0);
            }
        }
        /// <summary>
        /// Indexes 0–4 return the live phone. Index 5 or more returns null instead of throwing, so
        /// callers must check the result.
        /// </summary>
        public CVoipPhone GetVoipPhone(UInt32 index)
        {
            CVoipPhone voipphone = null;
            if ((index >= 0) && (index < 5))
            {
                voipphone = _VoipPhone[index];
            }
            return voipphone;
        }
        /// <summary>
        /// Stores the reference as given, null included, and returns true for indexes 0–4. Larger
        /// indexes return false and change nothing, and no PropertyChanged event is raised either
        /// way.
        /// </summary>
        public bool SetVoipPhone(UInt32 index, CVoipPhone voipphone)
        {
            bool result = false;

            if ((index >= 0) && (index < 5))
            {
                _VoipPhone[index] = voipphone;
                result = true;
            }

            return result;
        }
        #endregion VoipPhone

        #region VoipConnections
        /// <summary>
        /// Same live-array getter as VoipPhone.
        /// </summary>
        public CVoipConnection[] VoipConnections
        {
            get
            {
                return _VoipConnections;
            }
            set
            {
                // Same reallocation as the VoipPhone setter, at length 2. Shorter input leaves
                // null slots, longer input throws, and the connections are shared rather than
                // cloned.
                _VoipConnections = new CVoipConnection[_VoipConnections.Length];
                value.CopyTo(_VoipConnections, 0);
            }
        }
        /// <summary>
        /// Indexes 0 and 1 return the live connection; anything larger returns null.
        /// </summary>
        public CVoipConnection GetVoipConnections(UInt32 index)
        {
            CVoipConnection voipconnections = null;
            if ((index >= 0) && (index < 2))
            {
                voipconnections = _VoipConnections[index];
            }
            return voipconnections;
        }
        /// <summary>
        /// Stores any reference, null included, at index 0 or 1 and reports true. Any other index
        /// returns false.
        /// </summary>
        public bool SetVoipConnections(UInt32 index, CVoipConnection voipconnections)
        {
            bool result = false;

            if ((index >= 0) && (index < 2))
            {
                _VoipConnections[index] = voipconnections;
                result = true;
            }

            return result;
        }
        #endregion VoipConnections

        #endregion Properties (Required)

        #region Property Methods (Required)
        /// <summary>
        /// Resets through the public setters, so every value goes through clamping and validation.
        /// Each of the 32 setter calls raises PropertyChanged when a subscriber exists and
        /// notifications are on. Children are reset in place rather than replaced, so outside
        /// references to them stay attached. Phones and connections are renumbered to their array
        /// index, and the Ethernet values get ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            // Emptied before FutureDataLength is reset, so the empty array passes the length check
            // whatever length was stored before.
            FutureData = new byte[0];
            FutureDataLength = FutureDataLength_Default;
            DtmfRelay = DtmfRelay_Default;
            RtpStartPort = RtpStartPort_Default;
            RtpRange = RtpRange_Default;
            SipDscpPacketTagging = SipDscpPacketTagging_Default;
            SipVlanPriority = SipVlanPriority_Default;
            RtpDscpPacketTagging = RtpDscpPacketTagging_Default;
            RtpVLanPriority = RtpVLanPriority_Default;
            VoipVlanId = VoipVlanId_Default;
            RegistrationExpire_inSec = RegistrationExpire_inSec_Default;
            UnRegistrationExpire_inSec = UnRegistrationExpire_inSec_Default;
            DialToneDuration_inMSec = DialToneDuration_inMSec_Default;
            SessionTimerRefreshByUpdate = SessionTimerRefreshByUpdate_Default;
            SessionTimerMinimumAllowed = SessionTimerMinimumAllowed_Default;
            SessionTimerSessionExpires = SessionTimerSessionExpires_Default;
            DigitMapShortTimer = DigitMapShortTimer_Default;
            DigitMapLongTimer = DigitMapLongTimer_Default;
            DigitMapStartTimeout = DigitMapStartTimeout_Default;
            DebugLevel = DebugLevel_Default;
            Secondary_Enable = Secondary_Enable_Default;
            CodecPriority = CodecPriority_Default;
            DialPlan = "";
            CodecULawPriority = CodecULawPriority_Default;
            CodecALawPriority = CodecALawPriority_Default;
            Codec722Priority = Codec722Priority_Default;
            DtmfRelayDynamicPayload = DtmfRelayDynamicPayload_Default;
            UseVoIPVLAN = UseVoIPVLAN_Default;
            LLDP_MED = LLDP_MED_Default;
            CurrentVLanIPAddress = "";
            LanPort = LanPort_Default;
            // Reset in place, like LocationID below, so any reference a caller holds still points
            // at this object's child.
            VoIPVLANEthernetValues.SetDefaultValues();
            // Set after the child's own reset, so that reset cannot overwrite it.
            VoIPVLANEthernetValues.ID = 1;
            LocationID.SetDefaultValues();
            // Entries can be null after SetVoipPhone(null) or a short array assignment. Recreating
            // them here keeps the reset and ID assignment from dereferencing null.
            if (_VoipPhone[0] == null)
            {
                _VoipPhone[0] = new CVoipPhone();
            }
            _VoipPhone[0].SetDefaultValues();
            // Phone IDs 0 to 4 follow the array index.
            VoipPhone[0].ID = 0;
            if (_VoipPhone[1] == null)
            {
                _VoipPhone[1] = new CVoipPhone();
            }
            _VoipPhone[1].SetDefaultValues();
            VoipPhone[1].ID = 1;
            if (_VoipPhone[2] == null)
            {
                _VoipPhone[2] = new CVoipPhone();
            }
            _VoipPhone[2].SetDefaultValues();
            VoipPhone[2].ID = 2;
            if (_VoipPhone[3] == null)
            {
                _VoipPhone[3] = new CVoipPhone();
            }
            _VoipPhone[3].SetDefaultValues();
            VoipPhone[3].ID = 3;
            if (_VoipPhone[4] == null)
            {
                _VoipPhone[4] = new CVoipPhone();
            }
            _VoipPhone[4].SetDefaultValues();
            VoipPhone[4].ID = 4;
            if (_VoipConnections[0] == null)
            {
                _VoipConnections[0] = new CVoipConnection();
            }
            _VoipConnections[0].SetDefaultValues();
            // Connection IDs follow the index the same way, 0 and 1.
            VoipConnections[0].ID = 0;
            if (_VoipConnections[1] == null)
            {
                _VoipConnections[1] = new CVoipConnection();
            }
            _VoipConnections[1].SetDefaultValues();
            VoipConnections[1].ID = 1;
        }

        /// <summary>
        /// Deep copy from voipbase into this instance. Scalars go through the setters, so they are
        /// clamped and raise PropertyChanged. Every child is replaced by a new instance from its
        /// copy constructor, and even ID is copied, so the target takes on the source's identity. A
        /// null voipbase, or a null child in it, throws NullReferenceException.
        /// </summary>
        public void SetValues(CVoipBase voipbase)
        {
            ID = voipbase.ID;
            // Written straight into the struct because the FutureData setter would compare the
            // source array with this object's current FutureDataLength, which is only copied two
            // lines later. For example, copying 10 bytes onto an instance whose length is 0 would
            // otherwise be rejected. No event is raised for this field.
            _VoipBase.FutureData = new byte[voipbase.FutureData.Length];
            voipbase.FutureData.CopyTo(FutureData, 0);
            FutureDataLength = voipbase.FutureDataLength;
            DtmfRelay = voipbase.DtmfRelay;
            RtpStartPort = voipbase.RtpStartPort;
            RtpRange = voipbase.RtpRange;
            SipDscpPacketTagging = voipbase.SipDscpPacketTagging;
            SipVlanPriority = voipbase.SipVlanPriority;
            RtpDscpPacketTagging = voipbase.RtpDscpPacketTagging;
            RtpVLanPriority = voipbase.RtpVLanPriority;
            VoipVlanId = voipbase.VoipVlanId;
            RegistrationExpire_inSec = voipbase.RegistrationExpire_inSec;
            UnRegistrationExpire_inSec = voipbase.UnRegistrationExpire_inSec;
            DialToneDuration_inMSec = voipbase.DialToneDuration_inMSec;
            SessionTimerRefreshByUpdate = voipbase.SessionTimerRefreshByUpdate;
            SessionTimerMinimumAllowed = voipbase.SessionTimerMinimumAllowed;
            SessionTimerSessionExpires = voipbase.SessionTimerSessionExpires;
            DigitMapShortTimer = voipbase.DigitMapShortTimer;
            DigitMapLongTimer = voipbase.DigitMapLongTimer;
            DigitMapStartTimeout = voipbase.DigitMapStartTimeout;
            DebugLevel = voipbase.DebugLevel;
            Secondary_Enable = voipbase.Secondary_Enable;
            CodecPriority = voipbase.CodecPriority;
            DialPlan = voipbase.DialPlan;
            CodecULawPriority = voipbase.CodecULawPriority;
            CodecALawPriority = voipbase.CodecALawPriority;
            Codec722Priority = voipbase.Codec722Priority;
            DtmfRelayDynamicPayload = voipbase.DtmfRelayDynamicPayload;
            UseVoIPVLAN = voipbase.UseVoIPVLAN;
            LLDP_MED = voipbase.LLDP_MED;
            CurrentVLanIPAddress = voipbase.CurrentVLanIPAddress;
            LanPort = voipbase.LanPort;
            VoIPVLANEthernetValues = new CEthernetValues(voipbase.VoIPVLANEthernetValues);
            LocationID = new CLocationID(voipbase.LocationID);
            // Written through the VoipPhone getter, which returns the live array, so these
            // assignments replace entries in _VoipPhone itself.
            VoipPhone[0] = new CVoipPhone(voipbase.VoipPhone[0]);
            VoipPhone[1] = new CVoipPhone(voipbase.VoipPhone[1]);
            VoipPhone[2] = new CVoipPhone(voipbase.VoipPhone[2]);
            VoipPhone[3] = new CVoipPhone(voipbase.VoipPhone[3]);
            VoipPhone[4] = new CVoipPhone(voipbase.VoipPhone[4]);
            VoipConnections[0] = new CVoipConnection(voipbase.VoipConnections[0]);
            VoipConnections[1] = new CVoipConnection(voipbase.VoipConnections[1]);
        }

        /// <summary>
        /// Value comparison over every struct field and, through their own Equals, every child.
        /// FutureData is compared only via FutureDataLength, not byte by byte, and strings use ==,
        /// an ordinal value comparison. A null or non-CVoipBase argument yields false, and the
        /// &amp;&amp; chain stops at the first difference.
        /// </summary>
        public override bool Equals(object other)
        {
            bool result = false;
            if (other is CVoipBase)
            {
                result = (_VoipBase.ID == ((CVoipBase)other)._VoipBase.ID) &&
                (_VoipBase.FutureDataLength == ((CVoipBase)other)._VoipBase.FutureDataLength) &&
                (_VoipBase.DtmfRelay == ((CVoipBase)other)._VoipBase.DtmfRelay) &&
                (_VoipBase.RtpStartPort == ((CVoipBase)other)._VoipBase.RtpStartPort) &&
                (_VoipBase.RtpRange == ((CVoipBase)other)._VoipBase.RtpRange) &&
                (_VoipBase.SipDscpPacketTagging == ((CVoipBase)other)._VoipBase.SipDscpPacketTagging) &&
                (_VoipBase.SipVlanPriority == ((CVoipBase)other)._VoipBase.SipVlanPriority) &&
                (_VoipBase.RtpDscpPacketTagging == ((CVoipBase)other)._VoipBase.RtpDscpPacketTagging) &&
                (_VoipBase.RtpVLanPriority == ((CVoipBase)other)._VoipBase.RtpVLanPriority) &&
                (_VoipBase.VoipVlanId == ((CVoipBase)other)._VoipBase.VoipVlanId) &&
                (_VoipBase.RegistrationExpire_inSec == ((CVoipBase)other)._VoipBase.RegistrationExpire_inSec) &&
                (_VoipBase.UnRegistrationExpire_inSec == ((CVoipBase)other)._VoipBase.UnRegistrationExpire_inSec) &&
                (_VoipBase.DialToneDuration_inMSec == ((CVoipBase)other)._VoipBase.DialToneDuration_inMSec) &&
                (_VoipBase.SessionTimerRefreshByUpdate == ((CVoipBase)other)._VoipBase.SessionTimerRefreshByUpdate) &&
                (_VoipBase.SessionTimerMinimumAllowed == ((CVoipBase)other)._VoipBase.SessionTimerMinimumAllowed) &&
                (_VoipBase.SessionTimerSessionExpires == ((CVoipBase)other)._VoipBase.SessionTimerSessionExpires) &&
                (_VoipBase.DigitMapShortTimer == ((CVoipBase)other)._VoipBase.DigitMapShortTimer) &&
                (_VoipBase.DigitMapLongTimer == ((CVoipBase)other)._VoipBase.DigitMapLongTimer) &&
                (_VoipBase.DigitMapStartTimeout == ((CVoipBase)other)._VoipBase.DigitMapStartTimeout) &&
                (_VoipBase.DebugLevel == ((CVoipBase)other)._VoipBase.DebugLevel) &&
                (_VoipBase.Secondary_Enable == ((CVoipBase)other)._VoipBase.Secondary_Enable) &&
                (_VoipBase.CodecPriority == ((CVoipBase)other)._VoipBase.CodecPriority) &&
                (_VoipBase.DialPlan == ((CVoipBase)other)._VoipBase.DialPlan) &&
                (_VoipBase.CodecULawPriority == ((CVoipBase)other)._VoipBase.CodecULawPriority) &&
                (_VoipBase.CodecALawPriority == ((CVoipBase)other)._VoipBase.CodecALawPriority) &&
                (_VoipBase.Codec722Priority == ((CVoipBase)other)._VoipBase.Codec722Priority) &&
                (_VoipBase.DtmfRelayDynamicPayload == ((CVoipBase)other)._VoipBase.DtmfRelayDynamicPayload) &&
                (_VoipBase.UseVoIPVLAN == ((CVoipBase)other)._VoipBase.UseVoIPVLAN) &&
                (_VoipBase.LLDP_MED == ((CVoipBase)other)._VoipBase.LLDP_MED) &&
                (_VoipBase.CurrentVLanIPAddress == ((CVoipBase)other)._VoipBase.CurrentVLanIPAddress) &&
                (_VoipBase.LanPort == ((CVoipBase)other)._VoipBase.LanPort) &&
                (_VoIPVLANEthernetValues.Equals(((CVoipBase)other)._VoIPVLANEthernetValues)) &&
                (_LocationID.Equals(((CVoipBase)other)._LocationID)) &&
                (_VoipPhone[0].Equals(((CVoipBase)other)._VoipPhone[0])) &&
                (_VoipPhone[1].Equals(((CVoipBase)other)._VoipPhone[1])) &&
                (_VoipPhone[2].Equals(((CVoipBase)other)._VoipPhone[2])) &&
                (_VoipPhone[3].Equals(((CVoipBase)other)._VoipPhone[3])) &&
                (_VoipPhone[4].Equals(((CVoipBase)other)._VoipPhone[4])) &&
                (_VoipConnections[0].Equals(((CVoipBase)other)._VoipConnections[0])) &&
                (_VoipConnections[1].Equals(((CVoipBase)other)._VoipConnections[1]))
                ;
            }
            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool result =
                IsValidID(_VoipBase.ID) ||
                IsValidFutureData(_VoipBase.FutureData) ||
                IsValidFutureDataLength(_VoipBase.FutureDataLength) ||
                IsValidDtmfRelay(_VoipBase.DtmfRelay) ||
                IsValidRtpStartPort(_VoipBase.RtpStartPort) ||
                IsValidRtpRange(_VoipBase.RtpRange) ||
                IsValidSipDscpPacketTagging(_VoipBase.SipDscpPacketTagging) ||
                IsValidSipVlanPriority(_VoipBase.SipVlanPriority) ||
                IsValidRtpDscpPacketTagging(_VoipBase.RtpDscpPacketTagging) ||
                IsValidRtpVLanPriority(_VoipBase.RtpVLanPriority) ||
                IsValidVoipVlanId(_VoipBase.VoipVlanId) ||
                IsValidRegistrationExpire_inSec(_VoipBase.RegistrationExpire_inSec) ||
                IsValidUnRegistrationExpire_inSec(_VoipBase.UnRegistrationExpire_inSec) ||
                IsValidDialToneDuration_inMSec(_VoipBase.DialToneDuration_inMSec) ||
                IsValidSessionTimerRefreshByUpdate(_VoipBase.SessionTimerRefreshByUpdate) ||
                IsValidSessionTimerMinimumAllowed(_VoipBase.SessionTimerMinimumAllowed) ||
                IsValidSessionTimerSessionExpires(_VoipBase.SessionTimerSessionExpires) ||
                IsValidDigitMapShortTimer(_VoipBase.DigitMapShortTimer) ||
                IsValidDigitMapLongTimer(_VoipBase.DigitMapLongTimer) ||
                IsValidDigitMapStartTimeout(_VoipBase.DigitMapStartTimeout) ||
                IsValidDebugLevel(_VoipBase.DebugLevel) ||
                IsValidSecondary_Enable(_VoipBase.Secondary_Enable) ||
                IsValidCodecPriority(_VoipBase.CodecPriority) ||
                IsValidDialPlan(_VoipBase.DialPlan) ||
                IsValidCodecULawPriority(_VoipBase.CodecULawPriority) ||
                IsValidCodecALawPriority(_VoipBase.CodecALawPriority) ||
                IsValidCodec722Priority(_VoipBase.Codec722Priority) ||
                IsValidDtmfRelayDynamicPayload(_VoipBase.DtmfRelayDynamicPayload) ||
                IsValidUseVoIPVLAN(_VoipBase.UseVoIPVLAN) ||
                IsValidLLDP_MED(_VoipBase.LLDP_MED) ||
                IsValidCurrentVLanIPAddress(_VoipBase.CurrentVLanIPAddress) ||
                IsValidLanPort(_VoipBase.LanPort)
                ;
            return result;
        }
        #endregion Property Methods (Required)

        #region Data Management Methods (Required)
        /// <summary>
        /// Serialises the object into a type-110 payload in three steps. First, variable-length
        /// fields and children become payloads of their own, so their lengths are known. Next, the
        /// exact buffer size is summed. Finally, every field is copied in the order SetPayloadData
        /// reads them. Any exception makes the method return false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // The header is initialised before the try, so payload is assigned even when a later
            // step throws and result is false.
            C1Packet.InitPayload(out payload, 110, 7);
            try
            {
                C1Packet.SPayload futuredatapayload;
                // FutureData travels as its own nested payload so its length goes with the bytes.
                // CalculatePayloadLength fills that length before it is used in the size sum
                // below.
                C1Packet.InitPayload(out futuredatapayload, 9, 1);
                futuredatapayload.Payload = _VoipBase.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredatapayload);
                // Both strings also become nested payloads, so a reader can tell where the fixed
                // field after each one begins.
                C1Packet.SPayload dialplanpayload = C1Packet.CreateStringPayload(_VoipBase.DialPlan, 0);
                C1Packet.SPayload currentvlanipaddresspayload = C1Packet.CreateStringPayload(_VoipBase.CurrentVLanIPAddress, 0);
                C1Packet.SPayload voipvlanethernetvaluespayload; 
                // Each child serialises itself before the size is computed, because its header
                // length feeds both the buffer size and the index advance. A null slot throws
                // here, and the method then returns false.
                _VoIPVLANEthernetValues.GetPayloadData(out voipvlanethernetvaluespayload);
                C1Packet.SPayload locationidpayload; 
                _LocationID.GetPayloadData(out locationidpayload);
                C1Packet.SPayload voipphone0payload; 
                _VoipPhone[0].GetPayloadData(out voipphone0payload);
                C1Packet.SPayload voipphone1payload; 
                _VoipPhone[1].GetPayloadData(out voipphone1payload);
                C1Packet.SPayload voipphone2payload; 
                _VoipPhone[2].GetPayloadData(out voipphone2payload);
                C1Packet.SPayload voipphone3payload; 
                _VoipPhone[3].GetPayloadData(out voipphone3payload);
                C1Packet.SPayload voipphone4payload; 
                _VoipPhone[4].GetPayloadData(out voipphone4payload);
                C1Packet.SPayload voipconnections0payload; 
                _VoipConnections[0].GetPayloadData(out voipconnections0payload);
                C1Packet.SPayload voipconnections1payload; 
                _VoipConnections[1].GetPayloadData(out voipconnections1payload);

                UInt32 _sizeondevice = 0;
                // The size is 76 bytes of fixed-width fields plus the lengths of the twelve nested
                // payloads. The fixed fields are ID 4, FutureDataLength 4, six single bytes,
                // eleven four-byte values, three bools, two UInt16s, three codec bytes and LanPort
                // 4. Each literal must equal the advance made in the copy sequence below.
                // Otherwise the buffer either keeps unused zero bytes or a CopyTo overruns it and
                // throws.
                _sizeondevice = 4 + futuredatapayload.Header.PayloadLength + 4 + 1 + 4 + 4 + 1 + 1 + 1 + 4 + 4 + 4 + 4 + 4 + 1 + 4 + 4 + 4 + 4 + 4 + 1 + 1 + 2 + dialplanpayload.Header.PayloadLength + 1 + 1 + 1 + 2 + 1 + 1 + currentvlanipaddresspayload.Header.PayloadLength + 4 + voipvlanethernetvaluespayload.Header.PayloadLength + locationidpayload.Header.PayloadLength + voipphone0payload.Header.PayloadLength + voipphone1payload.Header.PayloadLength + voipphone2payload.Header.PayloadLength + voipphone3payload.Header.PayloadLength + voipphone4payload.Header.PayloadLength + voipconnections0payload.Header.PayloadLength + voipconnections1payload.Header.PayloadLength;
                UInt32 index = 0;
                payload.Payload = new byte[_sizeondevice];
                // BitConverter writes in the machine's byte order, and SetPayloadData reads with
                // BitConverter, so both ends must share that order.
                BitConverter.GetBytes(_VoipBase.ID).CopyTo(payload.Payload, index);
                index += 4;
                // Each nested payload is copied whole, and index advances by its header
                // PayloadLength. That length must therefore equal the number of bytes
                // PayloadToByteArray produces.
                C1Packet.PayloadToByteArray(futuredatapayload).CopyTo(payload.Payload, index);
                index += futuredatapayload.Header.PayloadLength;
                BitConverter.GetBytes(_VoipBase.FutureDataLength).CopyTo(payload.Payload, index);
                index += 4;
                // Single-byte fields are stored with index++ instead of through BitConverter.
                payload.Payload[index++] = _VoipBase.DtmfRelay;
                BitConverter.GetBytes(_VoipBase.RtpStartPort).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.RtpRange).CopyTo(payload.Payload, index);
                index += 4;
                payload.Payload[index++] = (byte)_VoipBase.SipDscpPacketTagging;
                payload.Payload[index++] = _VoipBase.SipVlanPriority;
                payload.Payload[index++] = _VoipBase.RtpDscpPacketTagging;
                BitConverter.GetBytes(_VoipBase.RtpVLanPriority).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.VoipVlanId).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.RegistrationExpire_inSec).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.UnRegistrationExpire_inSec).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.DialToneDuration_inMSec).CopyTo(payload.Payload, index);
                index += 4;
                // GetBytes on a bool yields one byte, hence the advance of 1.
                BitConverter.GetBytes(_VoipBase.SessionTimerRefreshByUpdate).CopyTo(payload.Payload, index);
                index += 1;
                BitConverter.GetBytes(_VoipBase.SessionTimerMinimumAllowed).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.SessionTimerSessionExpires).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.DigitMapShortTimer).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.DigitMapLongTimer).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_VoipBase.DigitMapStartTimeout).CopyTo(payload.Payload, index);
                index += 4;
                payload.Payload[index++] = _VoipBase.DebugLevel;
                BitConverter.GetBytes(_VoipBase.Secondary_Enable).CopyTo(payload.Payload, index);
                index += 1;
                // A UInt16 gives two bytes, matching the 2 in the size sum.
                BitConverter.GetBytes(_VoipBase.CodecPriority).CopyTo(payload.Payload, index);
                index += 2;
                C1Packet.PayloadToByteArray(dialplanpayload).CopyTo(payload.Payload, index);
                index += dialplanpayload.Header.PayloadLength;
                payload.Payload[index++] = (byte)_VoipBase.CodecULawPriority;
                payload.Payload[index++] = (byte)_VoipBase.CodecALawPriority;
                payload.Payload[index++] = (byte)_VoipBase.Codec722Priority;
                BitConverter.GetBytes(_VoipBase.DtmfRelayDynamicPayload).CopyTo(payload.Payload, index);
                index += 2;
                BitConverter.GetBytes(_VoipBase.UseVoIPVLAN).CopyTo(payload.Payload, index);
                index += 1;
                BitConverter.GetBytes(_VoipBase.LLDP_MED).CopyTo(payload.Payload, index);
                index += 1;
                C1Packet.PayloadToByteArray(currentvlanipaddresspayload).CopyTo(payload.Payload, index);
                index += currentvlanipaddresspayload.Header.PayloadLength;
                // LanPort is an int, so it takes four bytes.
                BitConverter.GetBytes(_VoipBase.LanPort).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(voipvlanethernetvaluespayload).CopyTo(payload.Payload, index);
                index += voipvlanethernetvaluespayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(locationidpayload).CopyTo(payload.Payload, index);
                index += locationidpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(voipphone0payload).CopyTo(payload.Payload, index);
                index += voipphone0payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(voipphone1payload).CopyTo(payload.Payload, index);
                index += voipphone1payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(voipphone2payload).CopyTo(payload.Payload, index);
                index += voipphone2payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(voipphone3payload).CopyTo(payload.Payload, index);
                index += voipphone3payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(voipphone4payload).CopyTo(payload.Payload, index);
                index += voipphone4payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(voipconnections0payload).CopyTo(payload.Payload, index);
                index += voipconnections0payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(voipconnections1payload).CopyTo(payload.Payload, index);
                index += voipconnections1payload.Header.PayloadLength;
                // Run last, so the outer header length reflects the fully filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch 
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Reads fields in exactly GetPayloadData's order, assigning through the setters so wire
        /// values are clamped and validated like user input. It returns false for another payload
        /// type, or when a read throws, for example when a short buffer makes BitConverter throw.
        /// In that case, fields read before the failure keep their new values. isCopy keeps this
        /// object's ID and LocationID while still stepping over their bytes.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Only type 110 is parsed; any other type leaves the object untouched and returns
            // false.
            if (payload.Header.PayloadType == 110)
            {
                try
                {
                    // With notifications off, the individual setter events are held back, and a
                    // single "VoipBase" event is raised at the end instead. The same flag is
                    // passed on to each child.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;

                    // The ID bytes are skipped, not parsed, so index still advances by 4 and later
                    // fields stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // ByteArrayToPayload moves index past the nested payload itself, which is why
                    // no manual advance follows any of these calls.
                    C1Packet.SPayload futuredatapayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The length is first set to the array's own size so the FutureData assignment
                    // passes IsValidFutureData. For example, a 12-byte nested array sets
                    // FutureDataLength to 12 and is then accepted.
                    FutureDataLength = (UInt32)futuredatapayload.Payload.Length;
                    FutureData = futuredatapayload.Payload;
                    // The wire's own length field then replaces that length. If it says 4 while
                    // the nested array holds 12 bytes, FutureData keeps all 12 and
                    // FutureDataLength ends as 4.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    // Wire values pass through the same setters, so they are clamped too: a stored
                    // byte of 9 is read back as 3.
                    DtmfRelay = payload.Payload[index++];
                    RtpStartPort = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    RtpRange = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    SipDscpPacketTagging = payload.Payload[index++];
                    SipVlanPriority = payload.Payload[index++];
                    RtpDscpPacketTagging = payload.Payload[index++];
                    RtpVLanPriority = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    VoipVlanId = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    RegistrationExpire_inSec = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    UnRegistrationExpire_inSec = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DialToneDuration_inMSec = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    // ToBoolean treats any nonzero byte as true, and each bool advances index by
                    // exactly one.
                    SessionTimerRefreshByUpdate = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    SessionTimerMinimumAllowed = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    SessionTimerSessionExpires = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DigitMapShortTimer = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DigitMapLongTimer = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DigitMapStartTimeout = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    DebugLevel = payload.Payload[index++];
                    Secondary_Enable = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    CodecPriority = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;
                    C1Packet.SPayload dialplanpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8. If the decoded plan is longer than 1000 characters, the
                    // setter keeps the old plan, but index has already moved past it, so later
                    // fields still line up.
                    DialPlan = new UTF8Encoding().GetString(dialplanpayload.Payload);
                    CodecULawPriority = payload.Payload[index++];
                    CodecALawPriority = payload.Payload[index++];
                    Codec722Priority = payload.Payload[index++];
                    DtmfRelayDynamicPayload = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;
                    UseVoIPVLAN = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    LLDP_MED = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    C1Packet.SPayload currentvlanipaddresspayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CurrentVLanIPAddress = new UTF8Encoding().GetString(currentvlanipaddresspayload.Payload);
                    // Read as a signed int, so a wire value of -1 is clamped to 0.
                    LanPort = BitConverter.ToInt32(payload.Payload, (int)index);
                    index += 4;
                    C1Packet.SPayload voipvlanethernetvaluespayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The Ethernet values are loaded even when isCopy is true; only ID and
                    // LocationID are kept.
                    VoIPVLANEthernetValues.SetPayloadData(voipvlanethernetvaluespayload, isCopy, sendNotifications);
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The LocationID bytes were consumed on the line above whether or not isCopy
                    // is set, so the phone payloads that follow stay aligned.
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload voipphone0payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Each phone is loaded into the existing object in place, so outside
                    // references to it stay valid. A null slot throws here.
                    VoipPhone[0].SetPayloadData(voipphone0payload, isCopy, sendNotifications);
                    C1Packet.SPayload voipphone1payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    VoipPhone[1].SetPayloadData(voipphone1payload, isCopy, sendNotifications);
                    C1Packet.SPayload voipphone2payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    VoipPhone[2].SetPayloadData(voipphone2payload, isCopy, sendNotifications);
                    C1Packet.SPayload voipphone3payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    VoipPhone[3].SetPayloadData(voipphone3payload, isCopy, sendNotifications);
                    C1Packet.SPayload voipphone4payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    VoipPhone[4].SetPayloadData(voipphone4payload, isCopy, sendNotifications);
                    C1Packet.SPayload voipconnections0payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    VoipConnections[0].SetPayloadData(voipconnections0payload, isCopy, sendNotifications);
                    C1Packet.SPayload voipconnections1payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    VoipConnections[1].SetPayloadData(voipconnections1payload, isCopy, sendNotifications);

                    // Restores notifications and announces the whole load with one event named
                    // "VoipBase".
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipBase");
                    }
                }
                catch
                {
                    // On failure the flag is restored but no summary event is raised, even though
                    // some fields may already have changed.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                // Payload of another type: nothing is read or changed.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// nodes is the parent's path. With addNode true, this object's node (ObjectID = current
        /// ID, Type 110) is appended, so a two-node parent path yields a three-node LocationID with
        /// Count 3. ID therefore has to be final before this runs. Whatever addNode is, the
        /// children then receive this object's current path.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode thisnode = new CIDNode();
                thisnode.ObjectID = ID;
                thisnode.Type = 110;
                // A null nodes array throws here. An empty one yields a path holding only this
                // object's node.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }
                newnodes[newnodes.Length - 1] = thisnode;
                LocationID.VersionNumber = 1;
                // Stored as a byte, so a path of 256 nodes would record a Count of 0.
                LocationID.Count = (byte)newnodes.Length;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload locationpayload;
                // Serialises the updated LocationID to learn its size. This must come after Count
                // and IDNode are set, or TotalSize would describe the old path.
                LocationID.GetPayloadData(out locationpayload);
                LocationID.TotalSize = locationpayload.Header.PayloadLength;
            }
            // Children get the path including this object's node, so their lookups match requests
            // that pass through this object.
            _VoIPVLANEthernetValues.SetLocationNodes(LocationID.IDNode);
            foreach(CVoipPhone phone in _VoipPhone)
            {
                phone.SetLocationNodes(LocationID.IDNode);
            }
            foreach(CVoipConnection connection in _VoipConnections)
            {
                connection.SetLocationNodes(LocationID.IDNode);
            }
        }

        /// <summary>
        /// Matches this object's path as a prefix of the requested one. For example, if this path
        /// is [A,B], then [A,B] returns this, [A,B,C] is passed to the children, and [A] or [A,X]
        /// returns null. Node comparison uses CIDNode.Equals.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
        	object obj = null;
        	CLocationID locationinfo = LocationID;
            // A requested path shorter than this object's own cannot name it or anything below it.
            if (locationinfo.Count <= locationid.Count)
            {
            	bool result = true;
        		// Only the first Count nodes are compared; any extra requested nodes are left for
        		// the children.
        		for(ushort i = 0;i < locationinfo.Count;i++)
        		{
        			if(!locationinfo.IDNode[i].Equals(locationid.IDNode[i]))
        			{
        				result = false;
        				break;
        			}
        		}
        		if(result)
        		{
	                // A longer request is resolved by the children; an exact-length match names
	                // this object.
	                if (locationid.Count > locationinfo.Count)
	                {
						obj = GetLocalObjectFromChild(locationid);
	                }
	                else
	                {
	                    obj = this;
	                }
        		}
            }
            return obj;
        }
        
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. A longer path is handed to the children,
        /// and the first one that accepts stops the search.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
        	bool result = false;
        	CLocationID locationinfo = LocationID;
            if (locationinfo.Count <= locationid.Count)
            {
            	bool inset = true;
        		for(ushort i = 0;i < locationinfo.Count;i++)
        		{
        			if(!locationinfo.IDNode[i].Equals(locationid.IDNode[i]))
        			{
        				inset = false;
        				break;
        			}
        		}
        		if(inset)
        		{
	                if (locationid.Count > locationinfo.Count)
	                {
	                    result = SetLocalObjectToChild(locationid, obj);
	                }
	                else if (obj as CVoipBase != null)
	                {
	                	// At an exact match the values are copied in with SetValues, so this
	                	// instance keeps its identity and the caller's object is not stored. An
	                	// object of another type leaves result false.
	                	SetValues((CVoipBase)obj);
	                	result = true;
	                }
        		}
        	}
        	return result;
        }
        
        /// <summary>
        /// Resolves locationid first. When it names this object, propertyid picks one of the
        /// _PropertyID keys and the boxed current value is returned, so 65972 yields RtpStartPort
        /// as a boxed UInt32. An unknown key or an unmatched path returns null. Child targets are
        /// asked again with the same path and key.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value = null;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CVoipBase)
                {
                    switch (propertyid)
                    {
                            case 154:
                            value = ID;
                            break;
                            case 203:
                            // Returns the live array, not a copy, so edits to it change this
                            // object without validation or events.
                            value = FutureData;
                            break;
                            case 204:
                            value = FutureDataLength;
                            break;
                            case 65970:
                            value = DtmfRelay;
                            break;
                            case 65972:
                            value = RtpStartPort;
                            break;
                            case 65973:
                            value = RtpRange;
                            break;
                            case 65974:
                            value = SipDscpPacketTagging;
                            break;
                            case 65975:
                            value = SipVlanPriority;
                            break;
                            case 65976:
                            value = RtpDscpPacketTagging;
                            break;
                            case 65977:
                            value = RtpVLanPriority;
                            break;
                            case 65978:
                            value = VoipVlanId;
                            break;
                            case 65979:
                            value = RegistrationExpire_inSec;
                            break;
                            case 65980:
                            value = UnRegistrationExpire_inSec;
                            break;
                            case 65981:
                            value = DialToneDuration_inMSec;
                            break;
                            case 65982:
                            value = SessionTimerRefreshByUpdate;
                            break;
                            case 65983:
                            value = SessionTimerMinimumAllowed;
                            break;
                            case 65984:
                            value = SessionTimerSessionExpires;
                            break;
                            case 65985:
                            value = DigitMapShortTimer;
                            break;
                            case 65986:
                            value = DigitMapLongTimer;
                            break;
                            case 65987:
                            value = DigitMapStartTimeout;
                            break;
                            case 65988:
                            value = DebugLevel;
                            break;
                            case 65995:
                            value = Secondary_Enable;
                            break;
                            case 66107:
                            value = CodecPriority;
                            break;
                            case 66108:
                            value = DialPlan;
                            break;
                            case 66119:
                            value = CodecULawPriority;
                            break;
                            case 66120:
                            value = CodecALawPriority;
                            break;
                            case 66121:
                            value = Codec722Priority;
                            break;
                            case 66122:
                            value = DtmfRelayDynamicPayload;
                            break;
                            case 66130:
                            value = UseVoIPVLAN;
                            break;
                            case 66131:
                            value = LLDP_MED;
                            break;
                            case 66140:
                            value = CurrentVLanIPAddress;
                            break;
                            case 66162:
                            value = LanPort;
                            break;
                    }
                }
                else if(obj as CEthernetValues != null)
                {
					// The child repeats the path lookup itself, which is why the full locationid
					// is passed down rather than a trimmed one.
					value = ((CEthernetValues)obj).GetValue(locationid, propertyid);
                }
				else if(obj as CVoipPhone != null)
				{
					value = ((CVoipPhone)obj).GetValue(locationid, propertyid);
				}
				else if(obj as CVoipConnection != null)
				{
					value = ((CVoipConnection)obj).GetValue(locationid, propertyid);
				}
            }
            return value;
        }
        
        /// <summary>
        /// Returns true whenever the path names this object, even for an unknown key or a value its
        /// setter clamps or rejects. Conversion happens before clamping, so Convert.ToByte(300) for
        /// DtmfRelay throws OverflowException out of this method instead of storing 3.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
        	bool result = false;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CVoipBase)
                {
                    switch (propertyid)
                    {
                            case 154:
                            // Convert.ToUInt32 throws OverflowException for negative numbers and
                            // FormatException for non-numeric strings, and nothing here catches
                            // either.
                            ID = Convert.ToUInt32(value);
                            break;
                            case 203:
                            // A value of another type throws InvalidCastException. A null value
                            // reaches IsValidFutureData, which dereferences it.
                            FutureData = (byte[])value;
                            break;
                            case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                            case 65970:
                            DtmfRelay = Convert.ToByte(value);
                            break;
                            case 65972:
                            RtpStartPort = Convert.ToUInt32(value);
                            break;
                            case 65973:
                            RtpRange = Convert.ToUInt32(value);
                            break;
                            case 65974:
                            SipDscpPacketTagging = Convert.ToByte(value);
                            break;
                            case 65975:
                            SipVlanPriority = Convert.ToByte(value);
                            break;
                            case 65976:
                            RtpDscpPacketTagging = Convert.ToByte(value);
                            break;
                            case 65977:
                            RtpVLanPriority = Convert.ToUInt32(value);
                            break;
                            case 65978:
                            VoipVlanId = Convert.ToUInt32(value);
                            break;
                            case 65979:
                            RegistrationExpire_inSec = Convert.ToUInt32(value);
                            break;
                            case 65980:
                            UnRegistrationExpire_inSec = Convert.ToUInt32(value);
                            break;
                            case 65981:
                            DialToneDuration_inMSec = Convert.ToUInt32(value);
                            break;
                            case 65982:
                            SessionTimerRefreshByUpdate = Convert.ToBoolean(value);
                            break;
                            case 65983:
                            SessionTimerMinimumAllowed = Convert.ToUInt32(value);
                            break;
                            case 65984:
                            SessionTimerSessionExpires = Convert.ToUInt32(value);
                            break;
                            case 65985:
                            DigitMapShortTimer = Convert.ToUInt32(value);
                            break;
                            case 65986:
                            DigitMapLongTimer = Convert.ToUInt32(value);
                            break;
                            case 65987:
                            DigitMapStartTimeout = Convert.ToUInt32(value);
                            break;
                            case 65988:
                            DebugLevel = Convert.ToByte(value);
                            break;
                            case 65995:
                            Secondary_Enable = Convert.ToBoolean(value);
                            break;
                            case 66107:
                            CodecPriority = Convert.ToUInt16(value);
                            break;
                            case 66108:
                            DialPlan = Convert.ToString(value);
                            break;
                            case 66119:
                            CodecULawPriority = Convert.ToByte(value);
                            break;
                            case 66120:
                            CodecALawPriority = Convert.ToByte(value);
                            break;
                            case 66121:
                            Codec722Priority = Convert.ToByte(value);
                            break;
                            case 66122:
                            DtmfRelayDynamicPayload = Convert.ToUInt16(value);
                            break;
                            case 66130:
                            UseVoIPVLAN = Convert.ToBoolean(value);
                            break;
                            case 66131:
                            LLDP_MED = Convert.ToBoolean(value);
                            break;
                            case 66140:
                            CurrentVLanIPAddress = Convert.ToString(value);
                            break;
                            case 66162:
                            LanPort = Convert.ToInt32(value);
                            break;
                    }
                    // Set after the switch without checking whether a case matched or the setter
                    // stored the value.
                    result = true;
                }
                else if (obj as CEthernetValues != null)
                {
                	result = ((CEthernetValues)obj).SetValue(locationid, propertyid, value);
                }
                else if (obj as CVoipPhone != null)
                {
                	result = ((CVoipPhone)obj).SetValue(locationid, propertyid, value);
                }
                else if (obj as CVoipTransport != null)
                {
                	result = ((CVoipTransport)obj).SetValue(locationid, propertyid, value);
                }
                else if (obj as CVoipConnection != null)
                {
                	result = ((CVoipConnection)obj).SetValue(locationid, propertyid, value);
                }
            }
            return result;
        }
        #endregion Data Management Methods (Required)

        #region Property Methods (Optional)
        /// <summary>
        /// Every numeric validator has this shape. A bound check uses the same literals as the
        /// setter's clamp. Then a step check takes (value − minimum) modulo the increment and lets
        /// the maximum through regardless. With an increment of 1 every in-range integer passes, so
        /// after the setter's clamp these accept all input.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            if(id < 0 || id > UInt32.MaxValue)
            {
                result = false;
            }
            else if((id % 1) != 0 && (id != UInt32.MaxValue))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Measures the array against the stored FutureDataLength, not against any length passed
        /// alongside it. A null array throws NullReferenceException at the first Length read.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            bool result = true;
            if (futuredata.Length > _VoipBase.FutureDataLength ||
                futuredata.Length > 20971520)
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool result = true;
            if(futuredatalength < 0 || futuredatalength > 20971520)
            {
                result = false;
            }
            else if((futuredatalength % 1) != 0 && (futuredatalength != 20971520))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidDtmfRelay(byte dtmfrelay)
        {
            bool result = true;
            if(dtmfrelay < 0 || dtmfrelay > 3)
            {
                result = false;
            }
            else if((dtmfrelay % 1) != 0 && (dtmfrelay != 3))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// The step is measured from the lower bound, 1025; with a step of 1, every port from 1025
        /// to 65535 passes.
        /// </summary>
        protected bool IsValidRtpStartPort(UInt32 rtpstartport)
        {
            bool result = true;
            if(rtpstartport < 1025 || rtpstartport > 65535)
            {
                result = false;
            }
            else if(((rtpstartport - 1025) % 1) != 0 && (rtpstartport != 65535))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidRtpRange(UInt32 rtprange)
        {
            bool result = true;
            if(rtprange < 10 || rtprange > 5000)
            {
                result = false;
            }
            else if(((rtprange - 10) % 1) != 0 && (rtprange != 5000))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidSipDscpPacketTagging(byte sipdscppackettagging)
        {
            bool result = true;
            if(sipdscppackettagging < 0 || sipdscppackettagging > 63)
            {
                result = false;
            }
            else if((sipdscppackettagging % 1) != 0 && (sipdscppackettagging != 63))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidSipVlanPriority(byte sipvlanpriority)
        {
            bool result = true;
            if(sipvlanpriority < 0 || sipvlanpriority > 7)
            {
                result = false;
            }
            else if((sipvlanpriority % 1) != 0 && (sipvlanpriority != 7))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidRtpDscpPacketTagging(byte rtpdscppackettagging)
        {
            bool result = true;
            if(rtpdscppackettagging < 0 || rtpdscppackettagging > 63)
            {
                result = false;
            }
            else if((rtpdscppackettagging % 1) != 0 && (rtpdscppackettagging != 63))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidRtpVLanPriority(UInt32 rtpvlanpriority)
        {
            bool result = true;
            if(rtpvlanpriority < 0 || rtpvlanpriority > 7)
            {
                result = false;
            }
            else if((rtpvlanpriority % 1) != 0 && (rtpvlanpriority != 7))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidVoipVlanId(UInt32 voipvlanid)
        {
            bool result = true;
            if(voipvlanid < 1 || voipvlanid > 4094)
            {
                result = false;
            }
            else if(((voipvlanid - 1) % 1) != 0 && (voipvlanid != 4094))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidRegistrationExpire_inSec(UInt32 registrationexpire_insec)
        {
            bool result = true;
            if(registrationexpire_insec < 120 || registrationexpire_insec > 5000)
            {
                result = false;
            }
            else if(((registrationexpire_insec - 120) % 1) != 0 && (registrationexpire_insec != 5000))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidUnRegistrationExpire_inSec(UInt32 unregistrationexpire_insec)
        {
            bool result = true;
            if(unregistrationexpire_insec < 500 || unregistrationexpire_insec > 10000)
            {
                result = false;
            }
            else if(((unregistrationexpire_insec - 500) % 1) != 0 && (unregistrationexpire_insec != 10000))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// The only validator with a real step: 1250 % 10 is 0 and passes, 1255 % 10 is 5 and
        /// fails. The maximum, 120000, is itself a multiple of 10.
        /// </summary>
        protected bool IsValidDialToneDuration_inMSec(UInt32 dialtoneduration_inmsec)
        {
            bool result = true;
            if(dialtoneduration_inmsec < 0 || dialtoneduration_inmsec > 120000)
            {
                result = false;
            }
            else if((dialtoneduration_inmsec % 10) != 0 && (dialtoneduration_inmsec != 120000))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Always true, as for the other bool properties, so the bool setters never reject.
        /// </summary>
        protected bool IsValidSessionTimerRefreshByUpdate(bool sessiontimerrefreshbyupdate)
        {
            bool result = true;
            return result;
        }
        protected bool IsValidSessionTimerMinimumAllowed(UInt32 sessiontimerminimumallowed)
        {
            bool result = true;
            if(sessiontimerminimumallowed < 0 || sessiontimerminimumallowed > 65535)
            {
                result = false;
            }
            else if((sessiontimerminimumallowed % 1) != 0 && (sessiontimerminimumallowed != 65535))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidSessionTimerSessionExpires(UInt32 sessiontimersessionexpires)
        {
            bool result = true;
            if(sessiontimersessionexpires < 0 || sessiontimersessionexpires > 65535)
            {
                result = false;
            }
            else if((sessiontimersessionexpires % 1) != 0 && (sessiontimersessionexpires != 65535))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidDigitMapShortTimer(UInt32 digitmapshorttimer)
        {
            bool result = true;
            if(digitmapshorttimer < 5 || digitmapshorttimer > 50)
            {
                result = false;
            }
            else if(((digitmapshorttimer - 5) % 1) != 0 && (digitmapshorttimer != 50))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidDigitMapLongTimer(UInt32 digitmaplongtimer)
        {
            bool result = true;
            if(digitmaplongtimer < 10 || digitmaplongtimer > 100)
            {
                result = false;
            }
            else if(((digitmaplongtimer - 10) % 1) != 0 && (digitmaplongtimer != 100))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidDigitMapStartTimeout(UInt32 digitmapstarttimeout)
        {
            bool result = true;
            if(digitmapstarttimeout < 100 || digitmapstarttimeout > 5000)
            {
                result = false;
            }
            else if(((digitmapstarttimeout - 100) % 1) != 0 && (digitmapstarttimeout != 5000))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidDebugLevel(byte debuglevel)
        {
            bool result = true;
            if(debuglevel < 0 || debuglevel > 3)
            {
                result = false;
            }
            else if((debuglevel % 1) != 0 && (debuglevel != 3))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidSecondary_Enable(bool secondary_enable)
        {
            bool result = true;
            return result;
        }
        protected bool IsValidCodecPriority(UInt16 codecpriority)
        {
            bool result = true;
            if(codecpriority < 0 || codecpriority > 150)
            {
                result = false;
            }
            else if((codecpriority % 1) != 0 && (codecpriority != 150))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Null fails, as does any string over 1000 characters. An empty string passes, which is
        /// what SetDefaultValues stores.
        /// </summary>
        protected bool IsValidDialPlan(string dialplan)
        {
            bool result = true;
            if(dialplan == null ||
               dialplan.Length < 0 ||
               dialplan.Length > 1000)
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidCodecULawPriority(byte codeculawpriority)
        {
            bool result = true;
            if(codeculawpriority < 0 || codeculawpriority > 3)
            {
                result = false;
            }
            else if((codeculawpriority % 1) != 0 && (codeculawpriority != 3))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidCodecALawPriority(byte codecalawpriority)
        {
            bool result = true;
            if(codecalawpriority < 0 || codecalawpriority > 3)
            {
                result = false;
            }
            else if((codecalawpriority % 1) != 0 && (codecalawpriority != 3))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidCodec722Priority(byte codec722priority)
        {
            bool result = true;
            if(codec722priority < 0 || codec722priority > 3)
            {
                result = false;
            }
            else if((codec722priority % 1) != 0 && (codec722priority != 3))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidDtmfRelayDynamicPayload(UInt16 dtmfrelaydynamicpayload)
        {
            bool result = true;
            if(dtmfrelaydynamicpayload < 96 || dtmfrelaydynamicpayload > 127)
            {
                result = false;
            }
            else if(((dtmfrelaydynamicpayload - 96) % 1) != 0 && (dtmfrelaydynamicpayload != 127))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidUseVoIPVLAN(bool usevoipvlan)
        {
            bool result = true;
            return result;
        }
        protected bool IsValidLLDP_MED(bool lldp_med)
        {
            bool result = true;
            return result;
        }
        /// <summary>
        /// Null fails, as does anything over 20 characters; the text itself is not parsed.
        /// </summary>
        protected bool IsValidCurrentVLanIPAddress(string currentvlanipaddress)
        {
            bool result = true;
            if(currentvlanipaddress == null ||
               currentvlanipaddress.Length < 0 ||
               currentvlanipaddress.Length > 20)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// The only validator taking a signed value, so -1 fails here, although the setter clamps
        /// it to 0 before this runs.
        /// </summary>
        protected bool IsValidLanPort(int lanport)
        {
            bool result = true;
            if(lanport < 0 || lanport > 5)
            {
                result = false;
            }
            else if((lanport % 1) != 0 && (lanport != 5))
            {
                result = false;
            }
            return result;
        }
		/// <summary>
		/// Delegates to the child's Equals. These helpers compare one member without the rest of
		/// the object.
		/// </summary>
		public bool VoIPVLANEthernetValuesEquals(CEthernetValues other)
		{
		    return _VoIPVLANEthernetValues.Equals(other);
		}
		public bool LocationIDEquals(CLocationID other)
		{
		    return _LocationID.Equals(other);
		}
		/// <summary>
		/// Arrays of different length are unequal. Otherwise, entries are compared pairwise,
		/// stopping at the first mismatch, so [p0..p4] against the same five references gives true.
		/// A null other throws, and so does a null entry in this object's array.
		/// </summary>
		public bool VoipPhoneEquals(CVoipPhone[] other)
		{
			bool result = true;
			if(_VoipPhone.Length != other.Length)
			{
				return false;
			}
		    for(int i = 0;i < other.Length;i++)
		    {
		    	result = _VoipPhone[i].Equals(other[i]);
		    	if(!result)
		    	{
		    		break;
		    	}
		    }
		    return result;
		}
		/// <summary>
		/// Same pairwise comparison as VoipPhoneEquals, applied to the two connections.
		/// </summary>
		public bool VoipConnectionsEquals(CVoipConnection[] other)
		{
			bool result = true;
			if(_VoipConnections.Length != other.Length)
			{
				return false;
			}
		    for(int i = 0;i < other.Length;i++)
		    {
		    	result = _VoipConnections[i].Equals(other[i]);
		    	if(!result)
		    	{
		    		break;
		    	}
		    }
		    return result;
		}
        #endregion Property Methods (Optional)

        #region Data Managment Methods (Optional)
        #region Locals
        /// <summary>
        /// Searches the children in a fixed order and returns the first non-null hit: the Ethernet
        /// values, then phones 0–4, then connections 0 and 1. LocationID is not searched.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            if (obj == null)
            {
                obj = _VoIPVLANEthernetValues.GetLocalObject(locationid);
            }
            if (obj == null)
            {
                for (int i = 0; i < _VoipPhone.Length; i++)
                {
                    obj = _VoipPhone[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _VoipConnections.Length; i++)
                {
                    obj = _VoipConnections[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
	        return obj;
        }
        /// <summary>
        /// Tries the children in the same order as GetLocalObjectFromChild and stops at the first
        /// that reports success. It returns false when none accepts the path.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
        	bool result = false;
            if (!result)
            {
                result = _VoIPVLANEthernetValues.SetLocalObject(locationid, obj);
            }
            if (!result)
            {
                for (int i = 0; i < _VoipPhone.Length; i++)
                {
                    result = _VoipPhone[i].SetLocalObject(locationid, obj);
                    if (result)
                    {
                        break;
                    }
                }
            }
            if (!result)
            {
                for (int i = 0; i < _VoipConnections.Length; i++)
                {
                    result = _VoipConnections[i].SetLocalObject(locationid, obj);
                    if (result)
                    {
                        break;
                    }
                }
            }
	        return result;
        }
        #endregion Locals

        /// <summary>
        /// Raised by OnPropertyChanged with the property's name, or with "VoipBase" after a silent
        /// SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing unless a handler is attached and _SendNotification is true. Handlers run
        /// synchronously on the caller's thread, inside the setter that triggered them.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Data Management Methods (Optional)

    }
}
