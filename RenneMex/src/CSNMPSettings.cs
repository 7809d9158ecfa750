/*
 * Holds one SNMP configuration record: user id and key bytes, community strings, user name,
 * context, enable flags, manager port and address, an ID and pass-through FutureData. It moves
 * that record between typed properties and a flat byte payload. Setters validate or clamp, and
 * raise PropertyChanged unless SetPayloadData has turned notifications off through
 * _SendNotification. GetPayloadData writes the fields in a fixed order and SetPayloadData reads
 * them back in that same order, so the two must change together. Static _PropertyID values are the
 * keys GetValue and SetValue switch on, after GetLocalObject resolves a CLocationID against this
 * object's own location.
 */
using System.Runtime.InteropServices;
using System;
using System.ComponentModel;
namespace RenneMex
{
/// <summary>
/// The SNMPSettings class will map itself to the bytes.
/// </summary>

    public class CSNMPSettings : IRRoomRObj, INotifyPropertyChanged
    {
        #region Fields
    /// <summary>
    /// This struct holds all the data used by the CSNMPSettings class.
    /// This data is packed with a pack value of 1 (byte aligned), and all the bytes are laid out sequentially.
    /// When marshalling, the unicy encoding will be used.
    /// </summary>
       [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSNMPSettings
        {
        /// <summary>
        /// Sized to 12 bytes by the constructor and SetDefaultValues through SNMPUserId_ArrayCount;
        /// the payload code moves exactly bytes 0 to 11, so the length has to stay 12.
        /// </summary>
        public byte[] SNMPUserId;
            /// <summary>
            /// Sized to 16 bytes; in the payload it sits right after the 12 user id bytes, at
            /// offsets 12 through 27.
            /// </summary>
            public byte[] SNMPUserAuthorizationKey;
            /// <summary>
            /// Sized to 20 bytes; in the payload it occupies offsets 28 through 47, so the 4-byte
            /// ID starts at offset 48.
            /// </summary>
            public byte[] SNMPPrivacyKey;
            /// <summary>
            /// Serialized as 4 bytes at payload offset 48, and used as this object's ObjectID when
            /// SetLocationNodes builds its node.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Opaque bytes that are kept and written back out as a nested payload; the FutureData
            /// setter accepts only arrays no longer than the stored FutureDataLength.
            /// </summary>
            public byte[] FutureData;
            /// <summary>
            /// FutureDataLength is the length of the data that is contained within FutureData.
            /// </summary>
            public uint FutureDataLength;
            /// <summary>
            /// Context will set the SNMP context string.
            /// </summary>
            public string Context;
            /// <summary>
            /// PrivateCommunity will set the write community string.
            /// </summary>
            public string PrivateCommunity;
            /// <summary>
            /// PublicCommunity will set the read community string.
            /// </summary>
            public string PublicCommunity;
            /// <summary>
            /// UserName will set the SNMP user name.
            /// </summary>
            public string UserName;
            /// <summary>
            /// AuthenticationEnable will turn on or off authentication. 0 = off, 1 = on, 2 = toggle (used in commands only).
            /// </summary>
            public byte AuthenticationEnable;
            /// <summary>
            /// Privacy Enable will turn on or off SNMP privacy. 0 = off, 1 = on, 2 = toggle (used in commands only).
            /// </summary>
            public byte PrivacyEnable;
            /// <summary>
            /// ManagerPort will set the SNMP port for SNMP communication.
            /// </summary>
            public int ManagerPort;
            /// <summary>
            /// This will set the manager IP address. The format will be 203.0.113.101.
            /// </summary>
            public string ManagerIP;
        }
        /// <summary>
        /// This is a value-type field, so statements such as _SNMPSettings.ID = x change this
        /// instance's data in place; copying the struct into a local and writing to that copy would
        /// not change the object.
        /// </summary>
        SSNMPSettings _SNMPSettings;

        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor calls
        /// SetDefaultValues, which resets it through LocationID.SetDefaultValues.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Read by OnPropertyChanged. Only SetPayloadData clears it, and only when called with
        /// sendNotifications false; it sets it back to true when the load finishes or fails.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region C-Tor(s)/D-Tor
        /// <summary>
        /// This will initialize this object.
        /// </summary>
        public CSNMPSettings()
        {
            // These allocations give every array and string a non-null value before
            // SetDefaultValues runs; a default struct would hold null references in all of them.
            _SNMPSettings.SNMPUserId = new byte[12];
            _SNMPSettings.SNMPUserAuthorizationKey = new byte[16];
            _SNMPSettings.SNMPPrivacyKey = new byte[20];
            _SNMPSettings.FutureDataLength = 0;
            // FutureDataLength is set to 0 first and the array is sized from it, giving an empty
            // FutureData.
            _SNMPSettings.FutureData = new byte[_SNMPSettings.FutureDataLength];
            _SNMPSettings.Context = string.Empty;
            _SNMPSettings.PrivateCommunity = string.Empty;
            _SNMPSettings.PublicCommunity = string.Empty;
            _SNMPSettings.UserName = string.Empty;
            _SNMPSettings.ManagerIP = string.Empty;
            // This is a virtual call from the constructor, so a derived class's override runs
            // before the derived constructor body. No handler can be attached yet, so the events
            // raised by the setters reach nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// his will initialize this object with the specified parameters
        /// </summary>
        /// <param name="snmpsettings">This is an object that will be used to set the property values.</param>
        public CSNMPSettings(CSNMPSettings snmpsettings) : this()
        {
            // this() has already allocated and defaulted every field; SetValues then overwrites
            // them from the source. A null source throws NullReferenceException on its first
            // member access.
            SetValues(snmpsettings);
        }

        /// <summary>
        /// This will clean up used memory.
        /// </summary>
        ~CSNMPSettings()
        {
        }
        #endregion

        #region Events
        /// <summary>
        /// This is called when a property changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties
        /// <summary>
        /// SNMPUserId will set the user id for SNMP
        /// </summary>
        public byte[] SNMPUserId
        {
            get
            {
                // Returns the live backing array, not a copy. Element writes through this getter,
                // as SetDefaultValues, SetValues and SetPayloadData do, change the stored id
                // directly, with no validation and no PropertyChanged.
                return _SNMPSettings.SNMPUserId;
            }
            set
            {
                byte[] Item = value;
                // Every byte is checked before anything is stored, so a throw here leaves the old
                // array in place. Every byte value lies in 0..255, so IsValidSNMPUserId accepts
                // each one. A null value throws NullReferenceException at value.Length.
                for (int loopJ = 0; loopJ < value.Length; loopJ++)
                {
                    if (IsValidSNMPUserId(Item[loopJ]) == false)
                    {
                        throw new ArgumentOutOfRangeException(String.Format("value[{0}]", loopJ), "value is out of range");
                    }
                }
                // A fresh 12-byte array replaces the stored one, so arrays obtained earlier from
                // the getter no longer alias the id. A 5-byte input leaves bytes 5 to 11 zero.
                // Input longer than 12 bytes makes CopyTo throw ArgumentException after the
                // replacement, so the id is left zeroed. This setter raises no PropertyChanged.
                _SNMPSettings.SNMPUserId = new byte[CSNMPSettings.SNMPUserId_ArrayCount];
                Item.CopyTo(_SNMPSettings.SNMPUserId, 0);
            }
        }

        /// <summary>
        /// This will return an entry in an array.
        /// </summary>
        /// <param name="index">This is the index to the array.</param>
        /// <returns>byte</returns>
        public byte GetSNMPUserId(int index)
        {
            // Valid indexes are 0 to 11 for the 12-byte id; for example, 12 or -1 throws
            // ArgumentOutOfRangeException.
            if ((index < 0) || (index > _SNMPSettings.SNMPUserId.LongLength - 1))
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }
            return _SNMPSettings.SNMPUserId[index];
        }

        /// <summary>
        /// This will set an entry in an array.
        /// </summary>
        /// <param name="index">This is the index to the array.</param>
        /// <param name="snmpuserid">This is the value that will be set.</param>
        /// <returns>bool</returns>
        public bool SetSNMPUserId(int index, byte snmpuserid)
        {
            bool Result = false;
            // Unlike the getter, an out-of-range index returns false instead of throwing. The byte
            // check always passes, so the result depends only on the index. No event is raised.
            if ((index >= 0) && (index <= _SNMPSettings.SNMPUserId.LongLength - 1) && (IsValidSNMPUserId(snmpuserid) == true))
            {
                _SNMPSettings.SNMPUserId[index] = snmpuserid;
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// SNMPUserAuthorizationKey will set the authorization key for the user.
        /// </summary>
        public byte[] SNMPUserAuthorizationKey
        {
            get
            {
                // Returns the live 16-byte backing array; writes into it bypass validation and
                // events, as with SNMPUserId.
                return _SNMPSettings.SNMPUserAuthorizationKey;
            }
            set
            {
                byte[] Item = value;
                // Checks every byte before touching the stored key, so a throw leaves it
                // unchanged; a null value throws NullReferenceException here.
                for (int loopJ = 0; loopJ < value.Length; loopJ++)
                {
                    if (IsValidSNMPUserAuthorizationKey(Item[loopJ]) == false)
                    {
                        throw new ArgumentOutOfRangeException(String.Format("value[{0}]", loopJ), "value is out of range");
                    }
                }
                // Always reallocated to 16 bytes. A 10-byte input leaves bytes 10 to 15 zero. A
                // 20-byte input makes CopyTo throw ArgumentException after the reallocation. No
                // PropertyChanged is raised.
                _SNMPSettings.SNMPUserAuthorizationKey = new byte[CSNMPSettings.SNMPUserAuthorizationKey_ArrayCount];
                Item.CopyTo(_SNMPSettings.SNMPUserAuthorizationKey, 0);
            }
        }

        /// <summary>
        /// This will return an entry in an array.
        /// </summary>
        /// <param name="index">This is the index to the array.</param>
        /// <returns>byte</returns>
        public byte GetSNMPUserAuthorizationKey(int index)
        {
            // Valid indexes are 0 to 15; anything else throws ArgumentOutOfRangeException.
            if ((index < 0) || (index > _SNMPSettings.SNMPUserAuthorizationKey.LongLength - 1))
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }
            return _SNMPSettings.SNMPUserAuthorizationKey[index];
        }

        /// <summary>
        /// This will set an entry in an array.
        /// </summary>
        /// <param name="index">This is the index to the array.</param>
        /// <param name="snmpuserauthorizationkey">This is the value that will be set.</param>
        /// <returns>bool</returns>
        public bool SetSNMPUserAuthorizationKey(int index, byte snmpuserauthorizationkey)
        {
            bool Result = false;
            // Returns false, without throwing, for an index outside 0 to 15; otherwise it writes
            // the byte and returns true.
            if ((index >= 0) && (index <= _SNMPSettings.SNMPUserAuthorizationKey.LongLength - 1) && (IsValidSNMPUserAuthorizationKey(snmpuserauthorizationkey) == true))
            {
                _SNMPSettings.SNMPUserAuthorizationKey[index] = snmpuserauthorizationkey;
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// SNMPPrivacyKey will set the privacy key for SNMP.
        /// </summary>
        public byte[] SNMPPrivacyKey
        {
            get
            {
                // Returns the live 20-byte backing array, with the same aliasing as the other key
                // getters.
                return _SNMPSettings.SNMPPrivacyKey;
            }
            set
            {
                byte[] Item = value;
                // Validation runs before any change; a null value fails here with
                // NullReferenceException.
                for (int loopJ = 0; loopJ < value.Length; loopJ++)
                {
                    if (IsValidSNMPPrivacyKey(Item[loopJ]) == false)
                    {
                        throw new ArgumentOutOfRangeException(String.Format("value[{0}]", loopJ), "value is out of range");
                    }
                }
                // Always reallocated to 20 bytes. Shorter input is zero-padded at the end. Longer
                // input makes CopyTo throw after the reallocation. No event is raised.
                _SNMPSettings.SNMPPrivacyKey = new byte[CSNMPSettings.SNMPPrivacyKey_ArrayCount];
                Item.CopyTo(_SNMPSettings.SNMPPrivacyKey, 0);
            }
        }

        /// <summary>
        /// This will return an entry in an array.
        /// </summary>
        /// <param name="index">This is the index to the array.</param>
        /// <returns>byte</returns>
        public byte GetSNMPPrivacyKey(int index)
        {
            // Valid indexes are 0 to 19.
            if ((index < 0) || (index > _SNMPSettings.SNMPPrivacyKey.LongLength - 1))
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }
            return _SNMPSettings.SNMPPrivacyKey[index];
        }

        /// <summary>
        /// This will set an entry in an array.
        /// </summary>
        /// <param name="index">This is the index to the array.</param>
        /// <param name="snmpprivacykey">This is the value that will be set.</param>
        /// <returns>bool</returns>
        public bool SetSNMPPrivacyKey(int index, byte snmpprivacykey)
        {
            bool Result = false;
            // Returns false for indexes outside 0 to 19 instead of throwing.
            if ((index >= 0) && (index <= _SNMPSettings.SNMPPrivacyKey.LongLength - 1) && (IsValidSNMPPrivacyKey(snmpprivacykey) == true))
            {
                _SNMPSettings.SNMPPrivacyKey[index] = snmpprivacykey;
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get
            {
                return _SNMPSettings.ID;
            }
            set
            {
                uint Item = value;
                if (Item > uint.MaxValue)
                {
                    Item = uint.MaxValue;
                }
                if (Item < 0)
                {
                    Item = 0;
                }
                // IsValidID accepts every uint, so any value is stored and PropertyChanged("ID")
                // fires, even when the value is unchanged.
                if (IsValidID(Item) == true)
                {
                    _SNMPSettings.ID = Item;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss
        /// </summary>
        public byte[] FutureData
        {
            get
            {
                // Returns the stored reference, so callers see and can change the bytes that
                // GetPayloadData will write.
                return _SNMPSettings.FutureData;
            }
            set
            {
                byte[] Item = value;
                // The check compares Item.Length with the currently stored FutureDataLength, so
                // FutureDataLength must be set first. With length 0 stored, a 10-byte array is
                // ignored silently; after FutureDataLength = 10 it is accepted. A null value
                // throws NullReferenceException inside the validator.
                if (IsValidFutureData(Item) == true)
                {
                    // Stores the caller's array reference, so later changes the caller makes to
                    // that array show up here.
                    _SNMPSettings.FutureData = Item;
                    OnPropertyChanged("FutureData");
                }
            }
        }

        /// <summary>
        /// FutureDataLength is the length of the data that is contained within FutureData.
        /// </summary>
        public uint FutureDataLength
        {
            get
            {
                return _SNMPSettings.FutureDataLength;
            }
            set
            {
                uint Item = value;
                // Values above 20971520 are clamped; for example, 30000000 stores 20971520.
                // Lowering the length does not trim a FutureData array that is already stored.
                if (Item > 20971520)
                {
                    Item = 20971520;
                }
                if (Item < 0)
                {
                    Item = 0;
                }
                // After clamping every value passes, so the length is stored and
                // PropertyChanged("FutureDataLength") fires.
                if (IsValidFutureDataLength(Item) == true)
                {
                    _SNMPSettings.FutureDataLength = Item;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Context will set the SNMP context string.
        /// </summary>
        public string Context
        {
            get
            {
                return _SNMPSettings.Context;
            }
            set
            {
                string Item = value;
                // Null, empty or over-32-character strings are dropped silently: the previous
                // value stays and no event fires. For example, a 33-character context leaves
                // Context unchanged.
                if (IsValidContext(Item) == true)
                {
                    _SNMPSettings.Context = Item;
                    OnPropertyChanged("Context");
                }
            }
        }

        /// <summary>
        /// PrivateCommunity will set the write community string.
        /// </summary>
        public string PrivateCommunity
        {
            get
            {
                return _SNMPSettings.PrivateCommunity;
            }
            set
            {
                string Item = value;
                // Same 1-to-32-character rule as Context; a rejected value is ignored without an
                // exception.
                if (IsValidPrivateCommunity(Item) == true)
                {
                    _SNMPSettings.PrivateCommunity = Item;
                    OnPropertyChanged("PrivateCommunity");
                }
            }
        }

        /// <summary>
        /// PublicCommunity will set the read community string.
        /// </summary>
        public string PublicCommunity
        {
            get
            {
                return _SNMPSettings.PublicCommunity;
            }
            set
            {
                string Item = value;
                // Same 1-to-32-character rule; an empty string is ignored, which is why
                // SetDefaultValues writes the field directly.
                if (IsValidPublicCommunity(Item) == true)
                {
                    _SNMPSettings.PublicCommunity = Item;
                    OnPropertyChanged("PublicCommunity");
                }
            }
        }

        /// <summary>
        /// UserName will set the SNMP user name.
        /// </summary>
        public string UserName
        {
            get
            {
                return _SNMPSettings.UserName;
            }
            set
            {
                string Item = value;
                // Same 1-to-32-character rule as the other SNMP strings.
                if (IsValidUserName(Item) == true)
                {
                    _SNMPSettings.UserName = Item;
                    OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// AuthenticationEnable will turn on or off authentication. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public byte AuthenticationEnable
        {
            get
            {
                return _SNMPSettings.AuthenticationEnable;
            }
            set
            {
                // Values above 2 fail validation and are ignored silently, with no event.
                if (IsValidAuthenticationEnable(value) == true)
                {
                    // 2 is a command and is not stored. A stored 0 becomes 1, and any other stored
                    // value is decremented, so 1 becomes 0. PropertyChanged fires for toggles and
                    // for plain sets alike.
                    if (value == 2)
                    {
                        if (_SNMPSettings.AuthenticationEnable == 0)
                        {
                            _SNMPSettings.AuthenticationEnable++;
                        }
                        else
                        {
                            _SNMPSettings.AuthenticationEnable--;
                        }
                    }
                    else
                    {
                        _SNMPSettings.AuthenticationEnable = value;
                    }
                    OnPropertyChanged("AuthenticationEnable");
                }
            }
        }

        /// <summary>
        /// Privacy Enable will turn on or off SNMP privacy. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public byte PrivacyEnable
        {
            get
            {
                return _SNMPSettings.PrivacyEnable;
            }
            set
            {
                if (IsValidPrivacyEnable(value) == true)
                {
                    // Same rule as AuthenticationEnable: 2 flips the stored 0 or 1, and values
                    // above 2 are ignored.
                    if (value == 2)
                    {
                        if (_SNMPSettings.PrivacyEnable == 0)
                        {
                            _SNMPSettings.PrivacyEnable++;
                        }
                        else
                        {
                            _SNMPSettings.PrivacyEnable--;
                        }
                    }
                    else
                    {
                        _SNMPSettings.PrivacyEnable = value;
                    }
                    OnPropertyChanged("PrivacyEnable");
                }
            }
        }

        /// <summary>
        /// ManagerPort will set the SNMP port for SNMP communication.
        /// </summary>
        public int ManagerPort
        {
            get
            {
                return _SNMPSettings.ManagerPort;
            }
            set
            {
                int Item = value;
                // Clamps into 0..65535 before validation; for example, 70000 stores 65535 and -1
                // stores 0. After clamping every value passes and the event fires.
                if (Item > 65535)
                {
                    Item = 65535;
                }
                if (Item < 0)
                {
                    Item = 0;
                }
                if (IsValidManagerPort(Item) == true)
                {
                    _SNMPSettings.ManagerPort = Item;
                    OnPropertyChanged("ManagerPort");
                }
            }
        }

        /// <summary>
        /// This will set the manager IP address. The format will be 203.0.113.101.
        /// </summary>
        public string ManagerIP
        {
            get
            {
                return _SNMPSettings.ManagerIP;
            }
            set
            {
                string Item = value;
                // Only null or strings longer than 20 characters are rejected. An empty string is
                // accepted, unlike the four SNMP strings above.
                if (IsValidManagerIP(Item) == true)
                {
                    _SNMPSettings.ManagerIP = Item;
                    OnPropertyChanged("ManagerIP");
                }
            }
        }

        /// <summary>
        /// This will contain information about the object's location in the object hierarchy
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // Stores the given reference as is, with no copy, no null check and no event.
                // SetLocationNodes, GetLocalObject and the payload code then use this instance.
                _LocationID = value;
            }
        }

        /// <summary>
        /// The static descriptors mirror the validators: each user id byte may range from 0 to 255.
        /// </summary>
        public static byte SNMPUserId_Max
        {
            get
            {
                return 255;
            }
        }

        public static byte SNMPUserId_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte SNMPUserId_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte SNMPUserId_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte SNMPUserId_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool SNMPUserId_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Sizes the backing array in the setter and in SetDefaultValues. The payload code
        /// hard-codes 12 bytes, so changing this alone would shift every later offset.
        /// </summary>
        public static uint SNMPUserId_ArrayCount
        {
            get
            {
                return 12;
            }
        }

        public static string SNMPUserId_Description
        {
            get
            {
                return "SNMPUserId will set the user id for SNMP";
            }
        }

        /// <summary>
        /// 115 is the key GetValue and SetValue switch on for SNMPUserId; the two switches and this
        /// value must agree.
        /// </summary>
        public static uint SNMPUserId_PropertyID
        {
            get
            {
                return 115;
            }
        }

        public static byte SNMPUserAuthorizationKey_Max
        {
            get
            {
                return 255;
            }
        }

        public static byte SNMPUserAuthorizationKey_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte SNMPUserAuthorizationKey_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte SNMPUserAuthorizationKey_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte SNMPUserAuthorizationKey_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool SNMPUserAuthorizationKey_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Sizes the 16-byte key array; GetPayloadData, SetPayloadData, SetValues and Equals all
        /// assume 16 bytes.
        /// </summary>
        public static uint SNMPUserAuthorizationKey_ArrayCount
        {
            get
            {
                return 16;
            }
        }

        public static string SNMPUserAuthorizationKey_Description
        {
            get
            {
                return "SNMPUserAuthorizationKey will set the authorization key for the user.";
            }
        }

        /// <summary>
        /// 116 selects SNMPUserAuthorizationKey in GetValue and SetValue.
        /// </summary>
        public static uint SNMPUserAuthorizationKey_PropertyID
        {
            get
            {
                return 116;
            }
        }

        public static byte SNMPPrivacyKey_Max
        {
            get
            {
                return 255;
            }
        }

        public static byte SNMPPrivacyKey_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte SNMPPrivacyKey_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte SNMPPrivacyKey_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte SNMPPrivacyKey_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool SNMPPrivacyKey_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Sizes the 20-byte privacy key; the serialization, copy and comparison code all assume
        /// this count.
        /// </summary>
        public static uint SNMPPrivacyKey_ArrayCount
        {
            get
            {
                return 20;
            }
        }

        public static string SNMPPrivacyKey_Description
        {
            get
            {
                return "SNMPPrivacyKey will set the privacy key for SNMP.";
            }
        }

        /// <summary>
        /// 117 selects SNMPPrivacyKey in GetValue and SetValue.
        /// </summary>
        public static uint SNMPPrivacyKey_PropertyID
        {
            get
            {
                return 117;
            }
        }

        /// <summary>
        /// Matches IsValidID, which accepts the full uint range.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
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
        /// An ArrayCount of 0 marks a scalar or string property rather than a fixed-size byte
        /// array.
        /// </summary>
        public static uint ID_ArrayCount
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
        /// 154 selects ID in GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        /// <summary>
        /// A length limit that matches the 20971520 cap in IsValidFutureData.
        /// </summary>
        public static uint FutureData_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static uint FutureData_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureData_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureData_Increment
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

        public static uint FutureData_ArrayCount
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

        /// <summary>
        /// 203 selects FutureData in GetValue and SetValue.
        /// </summary>
        public static uint FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }

        /// <summary>
        /// The same limit the FutureDataLength setter clamps to.
        /// </summary>
        public static uint FutureDataLength_Max
        {
            get
            {
                return 20971520;
            }
        }

        public static uint FutureDataLength_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureDataLength_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint FutureDataLength_Increment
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

        public static uint FutureDataLength_ArrayCount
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

        /// <summary>
        /// 204 selects FutureDataLength in GetValue and SetValue.
        /// </summary>
        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }

        /// <summary>
        /// For string properties, _Max and _Min are character counts; 32 and 1 match
        /// IsValidContext.
        /// </summary>
        public static uint Context_Max
        {
            get
            {
                return 32;
            }
        }

        public static uint Context_Min
        {
            get
            {
                return 1;
            }
        }

        public static uint Context_Default
        {
            get
            {
                return 1;
            }
        }

        public static uint Context_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Context_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Context_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Context_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Context_Description
        {
            get
            {
                return "Context will set the SNMP context string.";
            }
        }

        /// <summary>
        /// 65676 selects Context in GetValue and SetValue.
        /// </summary>
        public static uint Context_PropertyID
        {
            get
            {
                return 65676;
            }
        }

        /// <summary>
        /// The 32-character limit enforced by IsValidPrivateCommunity.
        /// </summary>
        public static uint PrivateCommunity_Max
        {
            get
            {
                return 32;
            }
        }

        public static uint PrivateCommunity_Min
        {
            get
            {
                return 1;
            }
        }

        public static uint PrivateCommunity_Default
        {
            get
            {
                return 1;
            }
        }

        public static uint PrivateCommunity_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte PrivateCommunity_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool PrivateCommunity_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint PrivateCommunity_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string PrivateCommunity_Description
        {
            get
            {
                return "PrivateCommunity will set the write community string.";
            }
        }

        /// <summary>
        /// 65677 selects PrivateCommunity.
        /// </summary>
        public static uint PrivateCommunity_PropertyID
        {
            get
            {
                return 65677;
            }
        }

        /// <summary>
        /// The 32-character limit enforced by IsValidPublicCommunity.
        /// </summary>
        public static uint PublicCommunity_Max
        {
            get
            {
                return 32;
            }
        }

        public static uint PublicCommunity_Min
        {
            get
            {
                return 1;
            }
        }

        public static uint PublicCommunity_Default
        {
            get
            {
                return 1;
            }
        }

        public static uint PublicCommunity_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte PublicCommunity_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool PublicCommunity_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint PublicCommunity_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string PublicCommunity_Description
        {
            get
            {
                return "PublicCommunity will set the read community string.";
            }
        }

        /// <summary>
        /// 65678 selects PublicCommunity.
        /// </summary>
        public static uint PublicCommunity_PropertyID
        {
            get
            {
                return 65678;
            }
        }

        /// <summary>
        /// The 32-character limit enforced by IsValidUserName.
        /// </summary>
        public static uint UserName_Max
        {
            get
            {
                return 32;
            }
        }

        public static uint UserName_Min
        {
            get
            {
                return 1;
            }
        }

        public static uint UserName_Default
        {
            get
            {
                return 1;
            }
        }

        public static uint UserName_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte UserName_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool UserName_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint UserName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string UserName_Description
        {
            get
            {
                return "UserName will set the SNMP user name.";
            }
        }

        /// <summary>
        /// 65679 selects UserName.
        /// </summary>
        public static uint UserName_PropertyID
        {
            get
            {
                return 65679;
            }
        }

        /// <summary>
        /// The maximum of 2 includes the toggle command value, which the setter accepts but never
        /// stores.
        /// </summary>
        public static byte AuthenticationEnable_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte AuthenticationEnable_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte AuthenticationEnable_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte AuthenticationEnable_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte AuthenticationEnable_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool AuthenticationEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint AuthenticationEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string AuthenticationEnable_Description
        {
            get
            {
                return "AuthenticationEnable will turn on or off authentication. 0 = off, 1 = on, 2 = toggle (used in commands only).";
            }
        }

        /// <summary>
        /// 65680 selects AuthenticationEnable.
        /// </summary>
        public static uint AuthenticationEnable_PropertyID
        {
            get
            {
                return 65680;
            }
        }

        /// <summary>
        /// The maximum of 2 is the toggle command, as for AuthenticationEnable.
        /// </summary>
        public static byte PrivacyEnable_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte PrivacyEnable_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte PrivacyEnable_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte PrivacyEnable_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte PrivacyEnable_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool PrivacyEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint PrivacyEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string PrivacyEnable_Description
        {
            get
            {
                return "Privacy Enable will turn on or off SNMP privacy. 0 = off, 1 = on, 2 = toggle (used in commands only).";
            }
        }

        /// <summary>
        /// 65681 selects PrivacyEnable.
        /// </summary>
        public static uint PrivacyEnable_PropertyID
        {
            get
            {
                return 65681;
            }
        }

        /// <summary>
        /// The same bound the ManagerPort setter clamps to.
        /// </summary>
        public static int ManagerPort_Max
        {
            get
            {
                return 65535;
            }
        }

        public static int ManagerPort_Min
        {
            get
            {
                return 0;
            }
        }

        public static int ManagerPort_Default
        {
            get
            {
                return 0;
            }
        }

        public static int ManagerPort_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ManagerPort_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ManagerPort_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ManagerPort_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ManagerPort_Description
        {
            get
            {
                return "ManagerPort will set the SNMP port for SNMP communication.";
            }
        }

        /// <summary>
        /// 65682 selects ManagerPort.
        /// </summary>
        public static uint ManagerPort_PropertyID
        {
            get
            {
                return 65682;
            }
        }

        /// <summary>
        /// The 20-character limit enforced by IsValidManagerIP.
        /// </summary>
        public static uint ManagerIP_Max
        {
            get
            {
                return 20;
            }
        }

        /// <summary>
        /// A minimum of 0 matches the setter accepting an empty address.
        /// </summary>
        public static uint ManagerIP_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ManagerIP_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ManagerIP_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ManagerIP_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ManagerIP_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ManagerIP_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ManagerIP_Description
        {
            get
            {
                return "This will set the manager IP address. The format will be 203.0.113.101.";
            }
        }

        /// <summary>
        /// 65683 selects ManagerIP, the last case in both switches.
        /// </summary>
        public static uint ManagerIP_PropertyID
        {
            get
            {
                return 65683;
            }
        }
        #endregion

        #region Methods
        /// <summary>
                /// This will set this object's properties to the default values.
                /// </summary>

                public virtual void SetDefaultValues()
                {
                    // New arrays replace the old ones, so references handed out earlier by the
                    // getters keep their old contents. The element writes that follow store zeros
                    // into an already zeroed array through the getter, without events.
                    _SNMPSettings.SNMPUserId = new byte[CSNMPSettings.SNMPUserId_ArrayCount];
            SNMPUserId[0] = 0x0;
                    SNMPUserId[1] = 0x0;
                    SNMPUserId[2] = 0x0;
                    SNMPUserId[3] = 0x0;
                    SNMPUserId[4] = 0x0;
                    SNMPUserId[5] = 0x0;
                    SNMPUserId[6] = 0x0;
                    SNMPUserId[7] = 0x0;
                    SNMPUserId[8] = 0x0;
                    SNMPUserId[9] = 0x0;
                    SNMPUserId[10] = 0x0;
                    SNMPUserId[11] = 0x0;
                    // Fresh 16-byte key array, zero-filled the same way.
                    _SNMPSettings.SNMPUserAuthorizationKey = new byte[CSNMPSettings.SNMPUserAuthorizationKey_ArrayCount];
            SNMPUserAuthorizationKey[0] = 0x0;
                    SNMPUserAuthorizationKey[1] = 0x0;
                    SNMPUserAuthorizationKey[2] = 0x0;
                    SNMPUserAuthorizationKey[3] = 0x0;
                    SNMPUserAuthorizationKey[4] = 0x0;
                    SNMPUserAuthorizationKey[5] = 0x0;
                    SNMPUserAuthorizationKey[6] = 0x0;
                    SNMPUserAuthorizationKey[7] = 0x0;
                    SNMPUserAuthorizationKey[8] = 0x0;
                    SNMPUserAuthorizationKey[9] = 0x0;
                    SNMPUserAuthorizationKey[10] = 0x0;
                    SNMPUserAuthorizationKey[11] = 0x0;
                    SNMPUserAuthorizationKey[12] = 0x0;
                    SNMPUserAuthorizationKey[13] = 0x0;
                    SNMPUserAuthorizationKey[14] = 0x0;
                    SNMPUserAuthorizationKey[15] = 0x0;
                    // Fresh 20-byte privacy key array.
                    _SNMPSettings.SNMPPrivacyKey = new byte[CSNMPSettings.SNMPPrivacyKey_ArrayCount];
            SNMPPrivacyKey[0] = 0x0;
                    SNMPPrivacyKey[1] = 0x0;
                    SNMPPrivacyKey[2] = 0x0;
                    SNMPPrivacyKey[3] = 0x0;
                    SNMPPrivacyKey[4] = 0x0;
                    SNMPPrivacyKey[5] = 0x0;
                    SNMPPrivacyKey[6] = 0x0;
                    SNMPPrivacyKey[7] = 0x0;
                    SNMPPrivacyKey[8] = 0x0;
                    SNMPPrivacyKey[9] = 0x0;
                    SNMPPrivacyKey[10] = 0x0;
                    SNMPPrivacyKey[11] = 0x0;
                    SNMPPrivacyKey[12] = 0x0;
                    SNMPPrivacyKey[13] = 0x0;
                    SNMPPrivacyKey[14] = 0x0;
                    SNMPPrivacyKey[15] = 0x0;
                    SNMPPrivacyKey[16] = 0x0;
                    SNMPPrivacyKey[17] = 0x0;
                    SNMPPrivacyKey[18] = 0x0;
                    SNMPPrivacyKey[19] = 0x0;
                    // Goes through the setter, so subscribers receive PropertyChanged("ID").
                    ID = 0;
                    // FutureData is emptied before FutureDataLength drops to 0. A length-0 array
                    // passes IsValidFutureData whatever length is stored, so this order always
                    // succeeds.
                    FutureData = new byte[0];
                    FutureDataLength = 0;
                    // The setters reject empty strings, so the fields are written directly.
                    _SNMPSettings.Context = "";
                    OnPropertyChanged("Context");
                    _SNMPSettings.PrivateCommunity = "";
                    OnPropertyChanged("PrivateCommunity");
                    _SNMPSettings.PublicCommunity = "";
                    OnPropertyChanged("PublicCommunity");
                    _SNMPSettings.UserName = "";
                    OnPropertyChanged("UserName");
                    AuthenticationEnable = 0;
                    PrivacyEnable = 0;
                    ManagerPort = 0;
                    // ManagerIP's validator accepts length 0, so unlike the four strings above it
                    // can go through its setter, which also raises its event.
                    ManagerIP = "";
                    // Resets the existing location object in place; the LocationID reference
                    // itself is kept.
                    LocationID.SetDefaultValues();
                }

                /// <summary>
                /// This will copy the property values of the specified object to this object.
                /// </summary>
                /// <param name="snmpsettings">This is an object that will be used to set the property values.</param>
                public void SetValues(CSNMPSettings snmpsettings)
                {
                    // Copies byte by byte into this object's own arrays through the getters, so
                    // source and target never share key arrays; these writes skip validation and
                    // events. A source array shorter than 12, 16 or 20 bytes throws
                    // IndexOutOfRangeException.
                    SNMPUserId[0] = snmpsettings.SNMPUserId[0];
                    SNMPUserId[1] = snmpsettings.SNMPUserId[1];
                    SNMPUserId[2] = snmpsettings.SNMPUserId[2];
                    SNMPUserId[3] = snmpsettings.SNMPUserId[3];
                    SNMPUserId[4] = snmpsettings.SNMPUserId[4];
                    SNMPUserId[5] = snmpsettings.SNMPUserId[5];
                    SNMPUserId[6] = snmpsettings.SNMPUserId[6];
                    SNMPUserId[7] = snmpsettings.SNMPUserId[7];
                    SNMPUserId[8] = snmpsettings.SNMPUserId[8];
                    SNMPUserId[9] = snmpsettings.SNMPUserId[9];
                    SNMPUserId[10] = snmpsettings.SNMPUserId[10];
                    SNMPUserId[11] = snmpsettings.SNMPUserId[11];
                    SNMPUserAuthorizationKey[0] = snmpsettings.SNMPUserAuthorizationKey[0];
                    SNMPUserAuthorizationKey[1] = snmpsettings.SNMPUserAuthorizationKey[1];
                    SNMPUserAuthorizationKey[2] = snmpsettings.SNMPUserAuthorizationKey[2];
                    SNMPUserAuthorizationKey[3] = snmpsettings.SNMPUserAuthorizationKey[3];
                    SNMPUserAuthorizationKey[4] = snmpsettings.SNMPUserAuthorizationKey[4];
                    SNMPUserAuthorizationKey[5] = snmpsettings.SNMPUserAuthorizationKey[5];
                    SNMPUserAuthorizationKey[6] = snmpsettings.SNMPUserAuthorizationKey[6];
                    SNMPUserAuthorizationKey[7] = snmpsettings.SNMPUserAuthorizationKey[7];
                    SNMPUserAuthorizationKey[8] = snmpsettings.SNMPUserAuthorizationKey[8];
                    SNMPUserAuthorizationKey[9] = snmpsettings.SNMPUserAuthorizationKey[9];
                    SNMPUserAuthorizationKey[10] = snmpsettings.SNMPUserAuthorizationKey[10];
                    SNMPUserAuthorizationKey[11] = snmpsettings.SNMPUserAuthorizationKey[11];
                    SNMPUserAuthorizationKey[12] = snmpsettings.SNMPUserAuthorizationKey[12];
                    SNMPUserAuthorizationKey[13] = snmpsettings.SNMPUserAuthorizationKey[13];
                    SNMPUserAuthorizationKey[14] = snmpsettings.SNMPUserAuthorizationKey[14];
                    SNMPUserAuthorizationKey[15] = snmpsettings.SNMPUserAuthorizationKey[15];
                    SNMPPrivacyKey[0] = snmpsettings.SNMPPrivacyKey[0];
                    SNMPPrivacyKey[1] = snmpsettings.SNMPPrivacyKey[1];
                    SNMPPrivacyKey[2] = snmpsettings.SNMPPrivacyKey[2];
                    SNMPPrivacyKey[3] = snmpsettings.SNMPPrivacyKey[3];
                    SNMPPrivacyKey[4] = snmpsettings.SNMPPrivacyKey[4];
                    SNMPPrivacyKey[5] = snmpsettings.SNMPPrivacyKey[5];
                    SNMPPrivacyKey[6] = snmpsettings.SNMPPrivacyKey[6];
                    SNMPPrivacyKey[7] = snmpsettings.SNMPPrivacyKey[7];
                    SNMPPrivacyKey[8] = snmpsettings.SNMPPrivacyKey[8];
                    SNMPPrivacyKey[9] = snmpsettings.SNMPPrivacyKey[9];
                    SNMPPrivacyKey[10] = snmpsettings.SNMPPrivacyKey[10];
                    SNMPPrivacyKey[11] = snmpsettings.SNMPPrivacyKey[11];
                    SNMPPrivacyKey[12] = snmpsettings.SNMPPrivacyKey[12];
                    SNMPPrivacyKey[13] = snmpsettings.SNMPPrivacyKey[13];
                    SNMPPrivacyKey[14] = snmpsettings.SNMPPrivacyKey[14];
                    SNMPPrivacyKey[15] = snmpsettings.SNMPPrivacyKey[15];
                    SNMPPrivacyKey[16] = snmpsettings.SNMPPrivacyKey[16];
                    SNMPPrivacyKey[17] = snmpsettings.SNMPPrivacyKey[17];
                    SNMPPrivacyKey[18] = snmpsettings.SNMPPrivacyKey[18];
                    SNMPPrivacyKey[19] = snmpsettings.SNMPPrivacyKey[19];
                    // From here on the properties go through their setters, so validation applies
                    // and PropertyChanged fires.
                    ID = snmpsettings.ID;
                    // Allocates an array of the source's length and writes the field directly.
                    // This bypasses IsValidFutureData, which would reject the array while this
                    // object's stored FutureDataLength is smaller. The two objects do not share
                    // FutureData bytes.
                    _SNMPSettings.FutureData = new byte[snmpsettings.FutureData.Length];
                    // The FutureData getter returns the array just allocated, so the source bytes
                    // land in this object's own copy.
                    snmpsettings.FutureData.CopyTo(FutureData, 0);
                    // Goes through the setter, so a length above 20971520 would be clamped.
                    FutureDataLength = snmpsettings.FutureDataLength;
                    // Source strings that fail this object's validators, such as the empty
                    // defaults, are skipped, and this object keeps its own value.
                    Context = snmpsettings.Context;
                    PrivateCommunity = snmpsettings.PrivateCommunity;
                    PublicCommunity = snmpsettings.PublicCommunity;
                    UserName = snmpsettings.UserName;
                    // The stored flag can only be 0 or 1, because the setter turns 2 into a
                    // toggle. Copying it therefore sets the value and never toggles.
                    AuthenticationEnable = snmpsettings.AuthenticationEnable;
                    PrivacyEnable = snmpsettings.PrivacyEnable;
                    ManagerPort = snmpsettings.ManagerPort;
                    ManagerIP = snmpsettings.ManagerIP;
                    // Builds a new CLocationID from the source's instead of sharing the source's
                    // instance.
                    LocationID = new CLocationID(snmpsettings.LocationID);

                }

        /// <summary>
        /// This will determine if this object is equal to the specified object.
        /// </summary>
        /// <param name="other">This is the other object that will be used to compare.</param>
        /// <returns>bool</returns>
        public override bool Equals(object other)
        {
            // A null or differently typed argument fails the is test and returns false. Otherwise
            // the backing key bytes are compared element by element, then the scalars, then the
            // strings by value, then LocationID through its Equals; the first difference ends the
            // check. FutureData's bytes are not compared, only FutureDataLength.
            return other is CSNMPSettings
                    && _SNMPSettings.SNMPUserId[0] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[0]
                    && _SNMPSettings.SNMPUserId[1] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[1]
                    && _SNMPSettings.SNMPUserId[2] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[2]
                    && _SNMPSettings.SNMPUserId[3] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[3]
                    && _SNMPSettings.SNMPUserId[4] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[4]
                    && _SNMPSettings.SNMPUserId[5] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[5]
                    && _SNMPSettings.SNMPUserId[6] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[6]
                    && _SNMPSettings.SNMPUserId[7] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[7]
                    && _SNMPSettings.SNMPUserId[8] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[8]
                    && _SNMPSettings.SNMPUserId[9] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[9]
                    && _SNMPSettings.SNMPUserId[10] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[10]
                    && _SNMPSettings.SNMPUserId[11] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[11]
                    && _SNMPSettings.SNMPUserAuthorizationKey[0] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[0]
                    && _SNMPSettings.SNMPUserAuthorizationKey[1] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[1]
                    && _SNMPSettings.SNMPUserAuthorizationKey[2] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[2]
                    && _SNMPSettings.SNMPUserAuthorizationKey[3] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[3]
                    && _SNMPSettings.SNMPUserAuthorizationKey[4] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[4]
                    && _SNMPSettings.SNMPUserAuthorizationKey[5] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[5]
                    && _SNMPSettings.SNMPUserAuthorizationKey[6] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[6]
                    && _SNMPSettings.SNMPUserAuthorizationKey[7] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[7]
                    && _SNMPSettings.SNMPUserAuthorizationKey[8] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[8]
                    && _SNMPSettings.SNMPUserAuthorizationKey[9] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[9]
                    && _SNMPSettings.SNMPUserAuthorizationKey[10] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[10]
                    && _SNMPSettings.SNMPUserAuthorizationKey[11] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[11]
                    && _SNMPSettings.SNMPUserAuthorizationKey[12] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[12]
                    && _SNMPSettings.SNMPUserAuthorizationKey[13] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[13]
                    && _SNMPSettings.SNMPUserAuthorizationKey[14] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[14]
                    && _SNMPSettings.SNMPUserAuthorizationKey[15] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[15]
                    && _SNMPSettings.SNMPPrivacyKey[0] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[0]
                    && _SNMPSettings.SNMPPrivacyKey[1] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[1]
                    && _SNMPSettings.SNMPPrivacyKey[2] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[2]
                    && _SNMPSettings.SNMPPrivacyKey[3] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[3]
                    && _SNMPSettings.SNMPPrivacyKey[4] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[4]
                    && _SNMPSettings.SNMPPrivacyKey[5] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[5]
                    && _SNMPSettings.SNMPPrivacyKey[6] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[6]
                    && _SNMPSettings.SNMPPrivacyKey[7] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[7]
                    && _SNMPSettings.SNMPPrivacyKey[8] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[8]
                    && _SNMPSettings.SNMPPrivacyKey[9] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[9]
                    && _SNMPSettings.SNMPPrivacyKey[10] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[10]
                    && _SNMPSettings.SNMPPrivacyKey[11] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[11]
                    && _SNMPSettings.SNMPPrivacyKey[12] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[12]
                    && _SNMPSettings.SNMPPrivacyKey[13] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[13]
                    && _SNMPSettings.SNMPPrivacyKey[14] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[14]
                    && _SNMPSettings.SNMPPrivacyKey[15] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[15]
                    && _SNMPSettings.SNMPPrivacyKey[16] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[16]
                    && _SNMPSettings.SNMPPrivacyKey[17] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[17]
                    && _SNMPSettings.SNMPPrivacyKey[18] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[18]
                    && _SNMPSettings.SNMPPrivacyKey[19] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[19]
                    && _SNMPSettings.ID == ((CSNMPSettings)other)._SNMPSettings.ID
                    && _SNMPSettings.FutureDataLength == ((CSNMPSettings)other)._SNMPSettings.FutureDataLength
                    && _SNMPSettings.Context == ((CSNMPSettings)other)._SNMPSettings.Context
                    && _SNMPSettings.PrivateCommunity == ((CSNMPSettings)other)._SNMPSettings.PrivateCommunity
                    && _SNMPSettings.PublicCommunity == ((CSNMPSettings)other)._SNMPSettings.PublicCommunity
                    && _SNMPSettings.UserName == ((CSNMPSettings)other)._SNMPSettings.UserName
                    && _SNMPSettings.AuthenticationEnable == ((CSNMPSettings)other)._SNMPSettings.AuthenticationEnable
                    && _SNMPSettings.PrivacyEnable == ((CSNMPSettings)other)._SNMPSettings.PrivacyEnable
                    && _SNMPSettings.ManagerPort == ((CSNMPSettings)other)._SNMPSettings.ManagerPort
                    && _SNMPSettings.ManagerIP == ((CSNMPSettings)other)._SNMPSettings.ManagerIP
                    && _LocationID.Equals(((CSNMPSettings)other)._LocationID);
        }

        /// <summary>
        /// This will return a hash value based on this object's property values.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This will determine if all the property values are valid.
        /// </summary>
        /// <returns>bool</returns>
        public virtual bool IsValid()
        {
            return IsValidSNMPUserId(_SNMPSettings.SNMPUserId[0]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[1]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[2]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[3]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[4]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[5]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[6]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[7]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[8]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[9]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[10]) || IsValidSNMPUserId(_SNMPSettings.SNMPUserId[11]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[0]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[1]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[2]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[3]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[4]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[5]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[6]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[7]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[8]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[9]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[10]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[11]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[12]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[13]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[14]) || IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[15]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[0]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[1]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[2]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[3]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[4]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[5]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[6]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[7]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[8]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[9]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[10]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[11]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[12]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[13]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[14]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[15]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[16]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[17]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[18]) || IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[19]) || IsValidID(_SNMPSettings.ID) || IsValidFutureData(_SNMPSettings.FutureData) || IsValidFutureDataLength(_SNMPSettings.FutureDataLength) || IsValidContext(_SNMPSettings.Context) || IsValidPrivateCommunity(_SNMPSettings.PrivateCommunity) || IsValidPublicCommunity(_SNMPSettings.PublicCommunity) || IsValidUserName(_SNMPSettings.UserName) || IsValidAuthenticationEnable(_SNMPSettings.AuthenticationEnable) || IsValidPrivacyEnable(_SNMPSettings.PrivacyEnable) || IsValidManagerPort(_SNMPSettings.ManagerPort) || IsValidManagerIP(_SNMPSettings.ManagerIP);
        }

        /// <summary>
        /// This will return the property values of this object so it can be sent through PMP or saved in a file.
        /// </summary>
        /// <param name="payload">This is the returned property values.</param>
        /// <returns>bool</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Stays true unless something in the try block throws.
            bool Result = true;
            // 41 is the type SetPayloadData requires and the node Type SetLocationNodes uses, so
            // all three must agree.
            C1Packet.InitPayload(out payload, 41, 7);
            try
            {
                C1Packet.SPayload SNMPSettingsFutureData;
                // A nested payload wraps the raw FutureData bytes; its length is computed here so
                // the outer buffer can be sized.
                C1Packet.InitPayload(out SNMPSettingsFutureData, 9, 1);
                SNMPSettingsFutureData.Payload = _SNMPSettings.FutureData;
                C1Packet.CalculatePayloadLength(ref SNMPSettingsFutureData);
                // Each string becomes its own nested payload that carries its length, so
                // SetPayloadData can read it back with ByteArrayToPayload.
                C1Packet.SPayload SNMPSettingsContext = C1Packet.CreateStringPayload(_SNMPSettings.Context);
                C1Packet.SPayload SNMPSettingsPrivateCommunity = C1Packet.CreateStringPayload(_SNMPSettings.PrivateCommunity);
                C1Packet.SPayload SNMPSettingsPublicCommunity = C1Packet.CreateStringPayload(_SNMPSettings.PublicCommunity);
                C1Packet.SPayload SNMPSettingsUserName = C1Packet.CreateStringPayload(_SNMPSettings.UserName);
                C1Packet.SPayload SNMPSettingsManagerIP = C1Packet.CreateStringPayload(_SNMPSettings.ManagerIP);
                C1Packet.SPayload SNMPSettingsSetLocationID;
                _LocationID.GetPayloadData(out SNMPSettingsSetLocationID);
                uint LoopI;
                uint PayloadLength;
                // 52 = 12 user id + 16 authorization key + 20 privacy key + 4 ID. Then come nested
                // FutureData, 4 for FutureDataLength, four nested strings, 1 + 1 for the flags, 4
                // for ManagerPort, nested ManagerIP and nested LocationID. The fixed part is 52 +
                // 4 + 1 + 1 + 4 = 62 bytes plus the six nested payload lengths.
                PayloadLength = 52 + SNMPSettingsFutureData.Header.PayloadLength + 4 + SNMPSettingsContext.Header.PayloadLength + SNMPSettingsPrivateCommunity.Header.PayloadLength + SNMPSettingsPublicCommunity.Header.PayloadLength + SNMPSettingsUserName.Header.PayloadLength + 1 + 1 + 4 + SNMPSettingsManagerIP.Header.PayloadLength + SNMPSettingsSetLocationID.Header.PayloadLength;
                payload.Payload = new byte[PayloadLength];
                LoopI = 0;
                // LoopI is the write cursor. The 48 key bytes fill offsets 0 through 47 in field
                // order.
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[0];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[1];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[2];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[3];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[4];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[5];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[6];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[7];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[8];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[9];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[10];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserId[11];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[0];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[1];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[2];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[3];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[4];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[5];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[6];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[7];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[8];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[9];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[10];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[11];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[12];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[13];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[14];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPUserAuthorizationKey[15];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[0];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[1];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[2];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[3];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[4];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[5];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[6];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[7];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[8];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[9];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[10];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[11];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[12];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[13];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[14];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[15];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[16];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[17];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[18];
                payload.Payload[LoopI++] = _SNMPSettings.SNMPPrivacyKey[19];
                // Writes ID as 4 bytes in BitConverter's host byte order at offset 48, which
                // brings LoopI to 52.
                System.BitConverter.GetBytes(_SNMPSettings.ID).CopyTo(payload.Payload, LoopI);
                LoopI += 4;
                // Each nested payload is copied at the cursor, which then advances by that
                // payload's Header.PayloadLength.
                C1Packet.PayloadToByteArray(SNMPSettingsFutureData).CopyTo(payload.Payload, LoopI);
                LoopI += SNMPSettingsFutureData.Header.PayloadLength;
                // FutureDataLength follows the FutureData blob, not precedes it; SetPayloadData
                // reads them in this order.
                System.BitConverter.GetBytes(_SNMPSettings.FutureDataLength).CopyTo(payload.Payload, LoopI);
                LoopI += 4;
                C1Packet.PayloadToByteArray(SNMPSettingsContext).CopyTo(payload.Payload, LoopI);
                LoopI += SNMPSettingsContext.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SNMPSettingsPrivateCommunity).CopyTo(payload.Payload, LoopI);
                LoopI += SNMPSettingsPrivateCommunity.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SNMPSettingsPublicCommunity).CopyTo(payload.Payload, LoopI);
                LoopI += SNMPSettingsPublicCommunity.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SNMPSettingsUserName).CopyTo(payload.Payload, LoopI);
                LoopI += SNMPSettingsUserName.Header.PayloadLength;
                // The two flags take one byte each.
                payload.Payload[LoopI++] = _SNMPSettings.AuthenticationEnable;
                payload.Payload[LoopI++] = _SNMPSettings.PrivacyEnable;
                // ManagerPort is written as a full 4-byte int even though its values are kept
                // within 0..65535.
                System.BitConverter.GetBytes(_SNMPSettings.ManagerPort).CopyTo(payload.Payload, LoopI);
                LoopI += 4;
                C1Packet.PayloadToByteArray(SNMPSettingsManagerIP).CopyTo(payload.Payload, LoopI);
                LoopI += SNMPSettingsManagerIP.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SNMPSettingsSetLocationID).CopyTo(payload.Payload, LoopI);
                LoopI += SNMPSettingsSetLocationID.Header.PayloadLength;
                // Computes the outer header's length over the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception makes the method return false; payload may then hold a partly
                // filled buffer.
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will set the raw payload data to populate all the object properties.
        /// </summary>
        /// <param name="payload">This is the raw payload data.</param>
        /// <param name="isCopy">This will determine if this is being set to a copy of this object.</param>
        /// <param name="sendNotifications">This will determine if events will be published.</param>
        /// <returns>bool</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool Result = true;
            // Any other payload type returns false at once and changes nothing.
            if (payload.Header.PayloadType == 41)
            {
                try
                {
                    // Only the false case touches the flag; with true, each property raises its
                    // own event as usual.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    // The read cursor follows the write order of GetPayloadData; a change to one
                    // order must be matched in the other.
                    uint LoopI = 0;
                    // Bytes go straight into the live arrays through the getters, with no
                    // validation and no events, even when notifications are on. A payload shorter
                    // than 48 bytes throws partway through; the catch below returns false, leaving
                    // the bytes already read overwritten.
                    SNMPUserId[0] = payload.Payload[LoopI++];
                    SNMPUserId[1] = payload.Payload[LoopI++];
                    SNMPUserId[2] = payload.Payload[LoopI++];
                    SNMPUserId[3] = payload.Payload[LoopI++];
                    SNMPUserId[4] = payload.Payload[LoopI++];
                    SNMPUserId[5] = payload.Payload[LoopI++];
                    SNMPUserId[6] = payload.Payload[LoopI++];
                    SNMPUserId[7] = payload.Payload[LoopI++];
                    SNMPUserId[8] = payload.Payload[LoopI++];
                    SNMPUserId[9] = payload.Payload[LoopI++];
                    SNMPUserId[10] = payload.Payload[LoopI++];
                    SNMPUserId[11] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[0] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[1] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[2] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[3] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[4] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[5] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[6] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[7] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[8] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[9] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[10] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[11] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[12] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[13] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[14] = payload.Payload[LoopI++];
                    SNMPUserAuthorizationKey[15] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[0] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[1] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[2] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[3] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[4] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[5] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[6] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[7] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[8] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[9] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[10] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[11] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[12] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[13] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[14] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[15] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[16] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[17] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[18] = payload.Payload[LoopI++];
                    SNMPPrivacyKey[19] = payload.Payload[LoopI++];
                    // When isCopy is true, this object's ID is kept, but the cursor still skips
                    // the 4 ID bytes so later fields stay aligned.
                    if (isCopy == false)
                    {
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)LoopI);
                    }
                    LoopI += 4;
                    // ByteArrayToPayload moves LoopI past the nested item through its ref
                    // argument; the next field's offset depends on that.
                    C1Packet.SPayload SNMPSettingsFutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref LoopI);
                    // Storing the blob's own length first lets IsValidFutureData, which compares
                    // against the stored FutureDataLength, accept the array on the next line; the
                    // value from the wire then overwrites it. For example, a 10-byte blob sets the
                    // length to 10, is accepted, and the 4-byte field then replaces the length.
                    FutureDataLength = (uint)SNMPSettingsFutureData.Payload.Length;
                    FutureData = SNMPSettingsFutureData.Payload;
                    // A wire length smaller than the blob does not remove the stored FutureData;
                    // the stored length then differs from the array's length.
                    FutureDataLength = System.BitConverter.ToUInt32(payload.Payload, (int)LoopI);
                    LoopI += 4;
                    C1Packet.SPayload SNMPSettingsContext = C1Packet.ByteArrayToPayload(payload.Payload, ref LoopI);
                    // Strings are decoded as UTF-8 and passed through their setters, so an empty
                    // or over-32-character value is ignored and the old value stays.
                    Context = System.Text.Encoding.UTF8.GetString(SNMPSettingsContext.Payload);
                    C1Packet.SPayload SNMPSettingsPrivateCommunity = C1Packet.ByteArrayToPayload(payload.Payload, ref LoopI);
                    PrivateCommunity = System.Text.Encoding.UTF8.GetString(SNMPSettingsPrivateCommunity.Payload);
                    C1Packet.SPayload SNMPSettingsPublicCommunity = C1Packet.ByteArrayToPayload(payload.Payload, ref LoopI);
                    PublicCommunity = System.Text.Encoding.UTF8.GetString(SNMPSettingsPublicCommunity.Payload);
                    C1Packet.SPayload SNMPSettingsUserName = C1Packet.ByteArrayToPayload(payload.Payload, ref LoopI);
                    UserName = System.Text.Encoding.UTF8.GetString(SNMPSettingsUserName.Payload);
                    // The flag bytes go through the setters, so a 2 on the wire toggles the
                    // current value instead of being stored, and values above 2 are ignored.
                    AuthenticationEnable = payload.Payload[LoopI++];
                    PrivacyEnable = payload.Payload[LoopI++];
                    // Read as a 4-byte int; the setter clamps it into 0..65535.
                    ManagerPort = System.BitConverter.ToInt32(payload.Payload, (int)LoopI);
                    LoopI += 4;
                    C1Packet.SPayload SNMPSettingsManagerIP = C1Packet.ByteArrayToPayload(payload.Payload, ref LoopI);
                    // An empty address is accepted; one longer than 20 characters is ignored.
                    ManagerIP = System.Text.Encoding.UTF8.GetString(SNMPSettingsManagerIP.Payload);
                    // Always parsed, even for copies, so the cursor ends after the location data.
                    C1Packet.SPayload SNMPSettingsSetLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref LoopI);
                    if (isCopy == false)
                    {
                        // Passes the same flags down, so the location object follows the same copy
                        // and notification rules.
                        LocationID.SetPayloadData(SNMPSettingsSetLocationID, isCopy, sendNotifications);
                    }
                    // After a quiet load, notifications are turned back on and one "SNMPSettings"
                    // event replaces the per-property events that were suppressed.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("SNMPSettings");
                    }
                }
                catch
                {
                    // Turning events back on here keeps a failed quiet load from leaving them off;
                    // fields read before the failure keep their new values.
                    _SendNotification = true;
                    Result = false;
                }
            }
            else
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will set the object hierarchy for this object and all child objects.
        /// </summary>
        /// <param name="nodes">This is the list of parent objects to this object.</param>
        /// <param name="addnode">This will determine if this object will be added to the list of nodes.</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // When addNode is false, nothing changes, LocationID included.
            if (addNode)
            {
                // This object's node holds its current ID and type 41. ID must therefore be set
                // before this call; a later ID change does not update the node.
                CIDNode TheNode = new CIDNode();
                TheNode.ObjectID = ID;
                TheNode.Type = 41;
                // The new array holds the parents followed by this node; for example, 2 parents
                // give 3 entries with this node at index 2. The caller's array is not modified,
                // and a null nodes throws NullReferenceException.
                CIDNode[] TheNodes = new CIDNode[nodes.Length + 1];
                for (int LoopI = 0; LoopI < nodes.Length; LoopI++)
                {
                    TheNodes[LoopI] = nodes[LoopI];
                }
                TheNodes[TheNodes.Length - 1] = TheNode;
                LocationID.VersionNumber = 1;
                // Count is a byte, so in the default unchecked context the cast keeps only the low
                // 8 bits; 256 nodes would give 0.
                LocationID.Count = (byte)TheNodes.Length;
                LocationID.IDNode = TheNodes;
                C1Packet.SPayload LocationPayload;
                // The location is serialized only to measure it; its payload length becomes
                // TotalSize.
                LocationID.GetPayloadData(out LocationPayload);
                LocationID.TotalSize = LocationPayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// This is the same as GetValue but will recursively call child classes "GetLocalObject" method to find the object.
        /// This will use the safe method of disregarding the last node and start the search with the parent.
        /// This will allow relative look ups so we do not crash looking for an object not in our hierarchy.
        /// </summary>
        /// <param name="locationid">This is the object location in the object hierarchy.</param>
        /// <returns>object</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object Result = null;
            // Despite its name, TheOtherID is this object's own location; locationid is the
            // location being requested.
            CLocationID TheOtherID = LocationID;
            // A request with fewer nodes than this object's own path cannot address it or anything
            // under it, so the result stays null.
            if (TheOtherID.Count <= locationid.Count)
            {
                bool HaveParents = true;
                // Each node of this object's path must Equal the request's node at the same
                // position, which makes this a prefix match.
                for (ushort LoopI = 0; LoopI < TheOtherID.Count; LoopI++)
                {
                    if (TheOtherID.IDNode[LoopI].Equals(locationid.IDNode[LoopI]) == false)
                    {
                        HaveParents = false;
                        break;
                    }
                }
                if (HaveParents == true)
                {
                    // Example with own path [A,B]: a request for [A,B] returns this; [A,B,C] goes
                    // to GetLocalObjectFromChild, which returns null in this class; [A,X] or [A]
                    // return null.
                    if (locationid.Count > TheOtherID.Count)
                    {
                        Result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        Result = this;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// This is the same as SetValue but will recursively call child classes "SetLocalObject" method to find the object to set
        /// This will use the safe method of disregarding the last node and start the search with the parent.
        /// This will allow relative look ups so we do not crash looking for an object not in our hierarchy.
        /// </summary>
        /// <param name="locationid">This is the object location in the object hierarchy.</param>
        /// <param name="obj">This is the object to set.</param>
        /// <returns>bool</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool Result = false;
            CLocationID TheOtherID = LocationID;
            // Uses the same prefix rule as GetLocalObject: the request must be at least as long as
            // this object's path.
            if (TheOtherID.Count <= locationid.Count)
            {
                bool HaveParents = true;
                for (ushort LoopI = 0; LoopI < TheOtherID.Count; LoopI++)
                {
                    // Nodes are compared with Equals, as in GetLocalObject.
                    if (TheOtherID.IDNode[LoopI].Equals(locationid.IDNode[LoopI]) == false)
                    {
                        HaveParents = false;
                        break;
                    }
                }
                if (HaveParents == true)
                {
                    if (locationid.Count > TheOtherID.Count)
                    {
                        // Longer requests go to the child hook, which returns false in this class.
                        Result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CSNMPSettings)
                    {
                        // On an exact match, the values of obj are copied into this instance
                        // through SetValues; the instance itself is not replaced. An obj of
                        // another type leaves Result false.
                        SetValues((CSNMPSettings)obj);
                        Result = true;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// This will return the value of a property based on the object hierarchy and the property ID.
        /// </summary>
        /// <param name="locationid">This is the object location in the object hierarchy.</param>
        /// <param name="propertyid">This is the property ID to return the property for.</param>
        /// <returns>object</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object Result = null;
            // In this class the lookup yields this object or null; for a match, the values
            // returned are this instance's properties.
            object ThisObject = GetLocalObject(locationid);
            if ((ThisObject != null) && (ThisObject is CSNMPSettings))
            {
                // An unknown property ID matches no case, so the result stays null.
                switch (propertyid)
                {
                    case 115:
                        // Byte array results are the live backing arrays, so a caller that writes
                        // into them changes this object directly.
                        Result = SNMPUserId;
                        break;
                    case 116:
                        Result = SNMPUserAuthorizationKey;
                        break;
                    case 117:
                        Result = SNMPPrivacyKey;
                        break;
                    case 154:
                        Result = ID;
                        break;
                    case 203:
                        Result = FutureData;
                        break;
                    case 204:
                        Result = FutureDataLength;
                        break;
                    case 65676:
                        Result = Context;
                        break;
                    case 65677:
                        Result = PrivateCommunity;
                        break;
                    case 65678:
                        Result = PublicCommunity;
                        break;
                    case 65679:
                        Result = UserName;
                        break;
                    case 65680:
                        Result = AuthenticationEnable;
                        break;
                    case 65681:
                        Result = PrivacyEnable;
                        break;
                    case 65682:
                        Result = ManagerPort;
                        break;
                    case 65683:
                        Result = ManagerIP;
                        break;
                }
            }
            return Result;
        }

        /// <summary>
        /// This will set the value of a property based on the object hierarchy and the property ID.
        /// </summary>
        /// <param name="locationid">This is the object location in the object hierarchy.</param>
        /// <param name="propertyid">This is the property ID to set the property for.</param>
        /// <param name="value">This is the value that will be set.</param>
        /// <returns>bool</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool Result = false;
            // Uses the same lookup as GetValue; a location that does not resolve leaves Result
            // false and changes nothing.
            object ThisObject = GetLocalObject(locationid);
            if ((ThisObject != null) && (ThisObject is CSNMPSettings))
            {
                // Each case converts value to the property's type. A wrong type throws from the
                // cast or from Convert (InvalidCastException, FormatException or
                // OverflowException), and nothing here catches it.
                switch (propertyid)
                {
                    case 115:
                        // Goes through the array setter, which throws ArgumentException for more
                        // than 12 bytes.
                        SNMPUserId = ((byte[])(value));
                        break;
                    case 116:
                        SNMPUserAuthorizationKey = ((byte[])(value));
                        break;
                    case 117:
                        SNMPPrivacyKey = ((byte[])(value));
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        FutureData = ((byte[])(value));
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65676:
                        Context = Convert.ToString(value);
                        break;
                    case 65677:
                        PrivateCommunity = Convert.ToString(value);
                        break;
                    case 65678:
                        PublicCommunity = Convert.ToString(value);
                        break;
                    case 65679:
                        UserName = Convert.ToString(value);
                        break;
                    case 65680:
                        AuthenticationEnable = Convert.ToByte(value);
                        break;
                    case 65681:
                        PrivacyEnable = Convert.ToByte(value);
                        break;
                    case 65682:
                        ManagerPort = Convert.ToInt32(value);
                        break;
                    case 65683:
                        ManagerIP = Convert.ToString(value);
                        break;
                }
                // Returns true whenever the location matched, including unknown property IDs and
                // values the setter ignored; true does not show that anything changed.
                Result = true;
            }
            return Result;
        }
        #endregion

        #region Internal Helper Methods
        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="snmpuserid">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidSNMPUserId(byte snmpuserid)
        {
            // For a byte argument both tests are false, so every input returns true; the key
            // arrays are limited only by their length.
            bool Result = true;
            if ((snmpuserid < 0) || (snmpuserid > 255))
            {
                Result = false;
            }
            else if ((snmpuserid % 1 != 0) && (snmpuserid != 255))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="snmpuserauthorizationkey">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidSNMPUserAuthorizationKey(byte snmpuserauthorizationkey)
        {
            bool Result = true;
            if ((snmpuserauthorizationkey < 0) || (snmpuserauthorizationkey > 255))
            {
                Result = false;
            }
            else if ((snmpuserauthorizationkey % 1 != 0) && (snmpuserauthorizationkey != 255))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="snmpprivacykey">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidSNMPPrivacyKey(byte snmpprivacykey)
        {
            bool Result = true;
            if ((snmpprivacykey < 0) || (snmpprivacykey > 255))
            {
                Result = false;
            }
            else if ((snmpprivacykey % 1 != 0) && (snmpprivacykey != 255))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="id">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidID(uint id)
        {
            // Every uint passes, so the ID setter stores any value.
            bool Result = true;
            if ((id < 0) || (id > uint.MaxValue))
            {
                Result = false;
            }
            else if ((id % 1 != 0) && (id != uint.MaxValue))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="futuredata">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            // Depends on the stored FutureDataLength, not only on the argument: with 8 stored, an
            // 8-byte array passes and a 9-byte one fails. A null argument throws
            // NullReferenceException at Length.
            bool Result = true;
            if ((futuredata.Length > _SNMPSettings.FutureDataLength) || (futuredata.Length > 20971520))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="futuredatalength">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidFutureDataLength(uint futuredatalength)
        {
            // Any value up to 20971520 passes; the setter clamps first, so values arriving through
            // it always pass.
            bool Result = true;
            if ((futuredatalength < 0) || (futuredatalength > 20971520))
            {
                Result = false;
            }
            else if ((futuredatalength % 1 != 0) && (futuredatalength != 20971520))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="context">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidContext(string context)
        {
            // Accepts 1 to 32 characters. Length counts UTF-16 code units, so a character outside
            // the Basic Multilingual Plane counts as 2.
            bool Result = true;
            if ((context == null) || (context.Length < 1) || (context.Length > 32))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="privatecommunity">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidPrivateCommunity(string privatecommunity)
        {
            // Same 1-to-32 rule as IsValidContext.
            bool Result = true;
            if ((privatecommunity == null) || (privatecommunity.Length < 1) || (privatecommunity.Length > 32))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="publiccommunity">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidPublicCommunity(string publiccommunity)
        {
            // Same 1-to-32 rule; an empty string fails.
            bool Result = true;
            if ((publiccommunity == null) || (publiccommunity.Length < 1) || (publiccommunity.Length > 32))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="username">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidUserName(string username)
        {
            // Same 1-to-32 rule for the user name.
            bool Result = true;
            if ((username == null) || (username.Length < 1) || (username.Length > 32))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="authenticationenable">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidAuthenticationEnable(byte authenticationenable)
        {
            // Accepts only 0, 1 and 2; for example, 5 fails and the setter ignores it.
            bool Result = true;
            if ((authenticationenable < 0) || (authenticationenable > 2))
            {
                Result = false;
            }
            else if ((authenticationenable % 1 != 0) && (authenticationenable != 2))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="privacyenable">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidPrivacyEnable(byte privacyenable)
        {
            // Same 0-to-2 range as AuthenticationEnable.
            bool Result = true;
            if ((privacyenable < 0) || (privacyenable > 2))
            {
                Result = false;
            }
            else if ((privacyenable % 1 != 0) && (privacyenable != 2))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="managerport">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidManagerPort(int managerport)
        {
            // Accepts 0 through 65535, the same range the ManagerPort setter clamps to.
            bool Result = true;
            if ((managerport < 0) || (managerport > 65535))
            {
                Result = false;
            }
            else if ((managerport % 1 != 0) && (managerport != 65535))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the specified property value is valid.
        /// <param name="managerip">This the value to see if valid.</param>
        /// </summary>
        /// <returns>bool</returns>
        protected bool IsValidManagerIP(string managerip)
        {
            bool Result = true;
            // A string's Length is never negative, so an empty string passes; only null or more
            // than 20 characters fail.
            if ((managerip == null) || (managerip.Length < 0) || (managerip.Length > 20))
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// This will determine if the LocationID is equal to the specified value.
        /// <param name="other">This is the CLocationID to evaluate.</param>
        /// </summary>
        /// <returns>bool</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals on the stored location.
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// This is like GetLocalObject but will always return objects found in child classes.
        /// </summary>
        /// <param name="locationid">This is the location of the object in the object hierarchy.</param>
        /// <returns>object</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // This class has no child objects, so the hook returns null; it is virtual so a
            // derived class with children can continue the lookup.
            return null;
        }

        /// <summary>
        /// This is like SetLocalObject but will always return objects found in child classes.
        /// </summary>
        /// <param name="locationid">This is the location of the object in the object hierarchy.</param>
        /// <returns>bool</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Returns false here; a derived class with child objects can override it to forward
            // the set.
            return false;
        }

        /// <summary>
        /// This will publish the data when a PropertyChanged event is detected.
        /// </summary>
        /// <param name="name">This is the name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions are needed: with no subscribers nothing is raised, and while
            // SetPayloadData runs a quiet load _SendNotification suppresses the event.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                // The sender is this object and the name is the changed property, or
                // "SNMPSettings" after a quiet load.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
