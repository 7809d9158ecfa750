/*
 * Holds one set of VLAN settings for a device (enable and LLDP flags, VLAN ID, priority, five
 * address strings, a DHCP flag, a VLAN address, a numeric ID and a label) and moves them between
 * bound UI, binary packets and text commands. Every public write goes through a setter that clamps
 * or length-checks the value, stores it in the private struct _BoxDevVLAN and raises
 * PropertyChanged unless _SendNotification is off. GetPayloadData and SetPayloadData write and
 * read one shared field order, so they must change together. The GetEPA methods build config
 * lines, macro values and fixed-width command strings, which SetEPACommandPayload parses back.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AlmeLia
{
    /// <summary>
    /// Wraps the private SBoxDevVLAN struct so that no caller outside the class can write a field
    /// without passing the matching IsValid check. Reads return the stored value unchanged.
    /// Bindings can listen through INotifyPropertyChanged, and each property name passed to
    /// OnPropertyChanged matches the public property it belongs to.
    /// </summary>
    public class CBoxDevVLAN : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds an instance holding the default settings. The string fields of a new struct start
        /// as null, and the string validators reject null, so they are set directly here before any
        /// setter runs.
        /// </summary>
        public CBoxDevVLAN()
        {
            // Writing the struct directly bypasses validation and notification, so no event is
            // raised for these assignments.
            _BoxDevVLAN.VLAN_STATIC_IP = string.Empty;
            _BoxDevVLAN.VLAN_SUBNET_MASK = string.Empty;
            _BoxDevVLAN.VLAN_GATEWAY_IP = string.Empty;
            _BoxDevVLAN.VLAN_DNS_IP = string.Empty;
            _BoxDevVLAN.VLAN_ALT_DNS_IP = string.Empty;
            _BoxDevVLAN.VLAN_VLAN_IP = string.Empty;
            _BoxDevVLAN.Label = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. Since the object is still being built, no outside
            // listener can be attached yet, so the events these setters raise reach nobody.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first puts every field at its default, then SetValues
        /// overwrites each field through its setter. A null argument makes SetValues throw a
        /// NullReferenceException.
        /// </summary>
        public CBoxDevVLAN(CBoxDevVLAN boxdevvlan) : this()
        {
            // Because SetValues goes through the setters, the copy is validated again. A value the
            // source holds is always one its setter accepted, so every field transfers.
            SetValues(boxdevvlan);
        }

        ~CBoxDevVLAN()
        {
        }

        /// <summary>
        /// Each numeric setter follows the same pattern: clamp into the Min to Max range, run the
        /// validator, store, then notify. With Min 0 and Max 1, writing 5 stores 1 rather than
        /// being rejected.
        /// </summary>
        public byte VLAN_ENABLE
        {
            set
            {
                byte tempValue = value;
                // The clamp happens before validation, so for numeric properties the validator
                // only checks the step rule. With an increment of 1 that check always passes.
                if (tempValue > CBoxDevVLAN.VLAN_ENABLE_Max)
                    tempValue = CBoxDevVLAN.VLAN_ENABLE_Max;
                if (tempValue < CBoxDevVLAN.VLAN_ENABLE_Min)
                    tempValue = CBoxDevVLAN.VLAN_ENABLE_Min;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_ENABLE(tempValue))
                    return;
                // The store comes before the notification, so a handler reading the property sees
                // the new value. There is no comparison with the old value, so writing the same
                // value again still raises PropertyChanged.
                _BoxDevVLAN.VLAN_ENABLE = tempValue;
                OnPropertyChanged("VLAN_ENABLE");
            }
            get
            {
                return _BoxDevVLAN.VLAN_ENABLE;
            }
        }
        /// <summary>
        /// The Max and Min pairs drive both the setter clamp and the IsValid checks. Changing them
        /// changes what gets stored, what SetPayloadData accepts, and the range a bound editor may
        /// offer.
        /// </summary>
        public static byte VLAN_ENABLE_Max
        {
            get{ return 1; }
        }
        public static byte VLAN_ENABLE_Min
        {
            get{ return 0; }
        }
        public static byte VLAN_ENABLE_Default
        {
            get{ return 0; }
        }
        public static byte VLAN_ENABLE_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_ENABLE_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        /// <summary>
        /// ParameterNumber matches the parameter number written for this field by
        /// GetEPAConfigString and matched by GetEPAMacroString, here 1.
        /// </summary>
        public static uint VLAN_ENABLE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// MaxParameterSize is the width passed to C1Packet.ConvertNumberToString and
        /// ConvertStringToNumber for this field, and it is also summed by GetEPAPayloadLength.
        /// Changing it shifts every later field in the command string.
        /// </summary>
        public static uint VLAN_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint VLAN_ENABLE_PropertyID
        {
            get { return 1079; }
        }
        /// <summary>
        /// Same pattern as VLAN_ENABLE: a 0 or 1 flag, with larger values clamped down to 1.
        /// </summary>
        public byte VLAN_LLDP_ENABLE
        {
            set
            {
                byte tempValue = value;
                if (tempValue > CBoxDevVLAN.VLAN_LLDP_ENABLE_Max)
                    tempValue = CBoxDevVLAN.VLAN_LLDP_ENABLE_Max;
                if (tempValue < CBoxDevVLAN.VLAN_LLDP_ENABLE_Min)
                    tempValue = CBoxDevVLAN.VLAN_LLDP_ENABLE_Min;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_LLDP_ENABLE(tempValue))
                    return;
                _BoxDevVLAN.VLAN_LLDP_ENABLE = tempValue;
                OnPropertyChanged("VLAN_LLDP_ENABLE");
            }
            get
            {
                return _BoxDevVLAN.VLAN_LLDP_ENABLE;
            }
        }
        public static byte VLAN_LLDP_ENABLE_Max
        {
            get{ return 1; }
        }
        public static byte VLAN_LLDP_ENABLE_Min
        {
            get{ return 0; }
        }
        public static byte VLAN_LLDP_ENABLE_Default
        {
            get{ return 0; }
        }
        public static byte VLAN_LLDP_ENABLE_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_LLDP_ENABLE_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_LLDP_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_LLDP_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_LLDP_ENABLE_Description
        {
            get { return "LLDP_ENABLE"; }
        }
        public static uint VLAN_LLDP_ENABLE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint VLAN_LLDP_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint VLAN_LLDP_ENABLE_PropertyID
        {
            get { return 1080; }
        }
        /// <summary>
        /// VLAN_ID is stored as a ushort and written as two bytes in the binary payload. Writing 0
        /// stores 1, because the clamp raises it to VLAN_ID_Min. Writing 5000 stores 4094.
        /// </summary>
        public ushort VLAN_ID
        {
            set
            {
                ushort tempValue = value;
                // The comparison runs in int after promotion of both ushort values, so no value
                // overflows here.
                if (tempValue > CBoxDevVLAN.VLAN_ID_Max)
                    tempValue = CBoxDevVLAN.VLAN_ID_Max;
                if (tempValue < CBoxDevVLAN.VLAN_ID_Min)
                    tempValue = CBoxDevVLAN.VLAN_ID_Min;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_ID(tempValue))
                    return;
                _BoxDevVLAN.VLAN_ID = tempValue;
                OnPropertyChanged("VLAN_ID");
            }
            get
            {
                return _BoxDevVLAN.VLAN_ID;
            }
        }
        /// <summary>
        /// The accepted range is 1 through 4094, and the default of 1 lies inside it.
        /// </summary>
        public static ushort VLAN_ID_Max
        {
            get{ return 4094; }
        }
        public static ushort VLAN_ID_Min
        {
            get{ return 1; }
        }
        public static ushort VLAN_ID_Default
        {
            get{ return 1; }
        }
        public static ushort VLAN_ID_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_ID_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_ID_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_ID_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_ID_Description
        {
            get { return "ID"; }
        }
        public static uint VLAN_ID_ParameterNumber
        {
            get { return 3; }
        }
        public static uint VLAN_ID_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint VLAN_ID_PropertyID
        {
            get { return 1081; }
        }
        /// <summary>
        /// A 0 to 7 value held in one byte. Writing 200 stores 7 after the clamp.
        /// </summary>
        public byte VLAN_PRIORITY
        {
            set
            {
                byte tempValue = value;
                // Order matters only in form here. Min is 0 and a byte cannot go below it, so the
                // second check never changes anything for this property.
                if (tempValue > CBoxDevVLAN.VLAN_PRIORITY_Max)
                    tempValue = CBoxDevVLAN.VLAN_PRIORITY_Max;
                if (tempValue < CBoxDevVLAN.VLAN_PRIORITY_Min)
                    tempValue = CBoxDevVLAN.VLAN_PRIORITY_Min;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_PRIORITY(tempValue))
                    return;
                _BoxDevVLAN.VLAN_PRIORITY = tempValue;
                OnPropertyChanged("VLAN_PRIORITY");
            }
            get
            {
                return _BoxDevVLAN.VLAN_PRIORITY;
            }
        }
        public static byte VLAN_PRIORITY_Max
        {
            get{ return 7; }
        }
        public static byte VLAN_PRIORITY_Min
        {
            get{ return 0; }
        }
        public static byte VLAN_PRIORITY_Default
        {
            get{ return 0; }
        }
        public static byte VLAN_PRIORITY_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_PRIORITY_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_PRIORITY_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_PRIORITY_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_PRIORITY_Description
        {
            get { return "PRIORITY"; }
        }
        public static uint VLAN_PRIORITY_ParameterNumber
        {
            get { return 4; }
        }
        public static uint VLAN_PRIORITY_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint VLAN_PRIORITY_PropertyID
        {
            get { return 1082; }
        }
        /// <summary>
        /// String setters do not clamp. A null value, or one longer than VLAN_STATIC_IP_Max (20
        /// characters), is ignored silently: the field keeps its old value and no event fires. A
        /// 21-character string therefore leaves the previous address in place.
        /// </summary>
        public string VLAN_STATIC_IP
        {
            set
            {
                string tempValue = value;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_STATIC_IP(tempValue))
                    return;
                // The string reference is stored as is. Strings are immutable, so sharing it with
                // the caller is harmless.
                _BoxDevVLAN.VLAN_STATIC_IP = tempValue;
                OnPropertyChanged("VLAN_STATIC_IP");
            }
            get
            {
                return _BoxDevVLAN.VLAN_STATIC_IP;
            }
        }
        /// <summary>
        /// For string properties Max and Min are limits on length in characters, not on value. The
        /// 20 here is the same width that GetEPACommandPayload pads to and SetEPACommandPayload
        /// cuts.
        /// </summary>
        public static uint VLAN_STATIC_IP_Max
        {
            get{ return 20; }
        }
        public static uint VLAN_STATIC_IP_Min
        {
            get{ return 0; }
        }
        public static uint VLAN_STATIC_IP_Default
        {
            get{ return 1; }
        }
        public static uint VLAN_STATIC_IP_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_STATIC_IP_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_STATIC_IP_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_STATIC_IP_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_STATIC_IP_Description
        {
            get { return "STATIC_IP"; }
        }
        public static uint VLAN_STATIC_IP_ParameterNumber
        {
            get { return 5; }
        }
        public static uint VLAN_STATIC_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint VLAN_STATIC_IP_PropertyID
        {
            get { return 1083; }
        }
        /// <summary>
        /// Same length rule as VLAN_STATIC_IP: 0 to 20 characters, non-null.
        /// </summary>
        public string VLAN_SUBNET_MASK
        {
            set
            {
                string tempValue = value;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_SUBNET_MASK(tempValue))
                    return;
                _BoxDevVLAN.VLAN_SUBNET_MASK = tempValue;
                OnPropertyChanged("VLAN_SUBNET_MASK");
            }
            get
            {
                return _BoxDevVLAN.VLAN_SUBNET_MASK;
            }
        }
        public static uint VLAN_SUBNET_MASK_Max
        {
            get{ return 20; }
        }
        public static uint VLAN_SUBNET_MASK_Min
        {
            get{ return 0; }
        }
        public static uint VLAN_SUBNET_MASK_Default
        {
            get{ return 1; }
        }
        public static uint VLAN_SUBNET_MASK_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_SUBNET_MASK_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_SUBNET_MASK_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_SUBNET_MASK_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_SUBNET_MASK_Description
        {
            get { return "SUBNET_MASK"; }
        }
        public static uint VLAN_SUBNET_MASK_ParameterNumber
        {
            get { return 6; }
        }
        public static uint VLAN_SUBNET_MASK_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint VLAN_SUBNET_MASK_PropertyID
        {
            get { return 1084; }
        }
        /// <summary>
        /// Same length rule as VLAN_STATIC_IP: 0 to 20 characters, non-null.
        /// </summary>
        public string VLAN_GATEWAY_IP
        {
            set
            {
                string tempValue = value;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_GATEWAY_IP(tempValue))
                    return;
                _BoxDevVLAN.VLAN_GATEWAY_IP = tempValue;
                OnPropertyChanged("VLAN_GATEWAY_IP");
            }
            get
            {
                return _BoxDevVLAN.VLAN_GATEWAY_IP;
            }
        }
        public static uint VLAN_GATEWAY_IP_Max
        {
            get{ return 20; }
        }
        public static uint VLAN_GATEWAY_IP_Min
        {
            get{ return 0; }
        }
        public static uint VLAN_GATEWAY_IP_Default
        {
            get{ return 1; }
        }
        public static uint VLAN_GATEWAY_IP_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_GATEWAY_IP_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_GATEWAY_IP_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_GATEWAY_IP_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_GATEWAY_IP_Description
        {
            get { return "GATEWAY_IP"; }
        }
        public static uint VLAN_GATEWAY_IP_ParameterNumber
        {
            get { return 7; }
        }
        public static uint VLAN_GATEWAY_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint VLAN_GATEWAY_IP_PropertyID
        {
            get { return 1085; }
        }
        /// <summary>
        /// Same length rule as VLAN_STATIC_IP: 0 to 20 characters, non-null.
        /// </summary>
        public string VLAN_DNS_IP
        {
            set
            {
                string tempValue = value;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_DNS_IP(tempValue))
                    return;
                _BoxDevVLAN.VLAN_DNS_IP = tempValue;
                OnPropertyChanged("VLAN_DNS_IP");
            }
            get
            {
                return _BoxDevVLAN.VLAN_DNS_IP;
            }
        }
        public static uint VLAN_DNS_IP_Max
        {
            get{ return 20; }
        }
        public static uint VLAN_DNS_IP_Min
        {
            get{ return 0; }
        }
        public static uint VLAN_DNS_IP_Default
        {
            get{ return 1; }
        }
        public static uint VLAN_DNS_IP_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_DNS_IP_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_DNS_IP_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_DNS_IP_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_DNS_IP_Description
        {
            get { return "DNS_IP"; }
        }
        public static uint VLAN_DNS_IP_ParameterNumber
        {
            get { return 8; }
        }
        public static uint VLAN_DNS_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint VLAN_DNS_IP_PropertyID
        {
            get { return 1086; }
        }
        /// <summary>
        /// Same length rule as VLAN_STATIC_IP: 0 to 20 characters, non-null.
        /// </summary>
        public string VLAN_ALT_DNS_IP
        {
            set
            {
                string tempValue = value;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_ALT_DNS_IP(tempValue))
                    return;
                _BoxDevVLAN.VLAN_ALT_DNS_IP = tempValue;
                OnPropertyChanged("VLAN_ALT_DNS_IP");
            }
            get
            {
                return _BoxDevVLAN.VLAN_ALT_DNS_IP;
            }
        }
        public static uint VLAN_ALT_DNS_IP_Max
        {
            get{ return 20; }
        }
        public static uint VLAN_ALT_DNS_IP_Min
        {
            get{ return 0; }
        }
        public static uint VLAN_ALT_DNS_IP_Default
        {
            get{ return 1; }
        }
        public static uint VLAN_ALT_DNS_IP_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_ALT_DNS_IP_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_ALT_DNS_IP_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_ALT_DNS_IP_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_ALT_DNS_IP_Description
        {
            get { return "ALT_DNS_IP"; }
        }
        public static uint VLAN_ALT_DNS_IP_ParameterNumber
        {
            get { return 9; }
        }
        public static uint VLAN_ALT_DNS_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint VLAN_ALT_DNS_IP_PropertyID
        {
            get { return 1087; }
        }
        /// <summary>
        /// A 0 or 1 flag, handled like VLAN_ENABLE. Unlike the other flags it defaults to 1, and
        /// SetDefaultValues matches that.
        /// </summary>
        public byte VLAN_DHCP_ENABLE
        {
            set
            {
                byte tempValue = value;
                if (tempValue > CBoxDevVLAN.VLAN_DHCP_ENABLE_Max)
                    tempValue = CBoxDevVLAN.VLAN_DHCP_ENABLE_Max;
                if (tempValue < CBoxDevVLAN.VLAN_DHCP_ENABLE_Min)
                    tempValue = CBoxDevVLAN.VLAN_DHCP_ENABLE_Min;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_DHCP_ENABLE(tempValue))
                    return;
                _BoxDevVLAN.VLAN_DHCP_ENABLE = tempValue;
                OnPropertyChanged("VLAN_DHCP_ENABLE");
            }
            get
            {
                return _BoxDevVLAN.VLAN_DHCP_ENABLE;
            }
        }
        public static byte VLAN_DHCP_ENABLE_Max
        {
            get{ return 1; }
        }
        public static byte VLAN_DHCP_ENABLE_Min
        {
            get{ return 0; }
        }
        /// <summary>
        /// This is the only flag whose default is 1. Keep SetDefaultValues in step if this value
        /// changes.
        /// </summary>
        public static byte VLAN_DHCP_ENABLE_Default
        {
            get{ return 1; }
        }
        public static byte VLAN_DHCP_ENABLE_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_DHCP_ENABLE_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_DHCP_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static uint VLAN_DHCP_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_DHCP_ENABLE_Description
        {
            get { return "DHCP_ENABLE"; }
        }
        public static uint VLAN_DHCP_ENABLE_ParameterNumber
        {
            get { return 10; }
        }
        public static uint VLAN_DHCP_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint VLAN_DHCP_ENABLE_PropertyID
        {
            get { return 1088; }
        }
        /// <summary>
        /// VLAN_VLAN_IP_Max is 0, so IsValidVLAN_VLAN_IP accepts only the empty string and this
        /// setter ignores any non-empty value. The constructor sets it to Empty, so the field
        /// always holds an empty string.
        /// </summary>
        public string VLAN_VLAN_IP
        {
            set
            {
                string tempValue = value;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidVLAN_VLAN_IP(tempValue))
                    return;
                _BoxDevVLAN.VLAN_VLAN_IP = tempValue;
                OnPropertyChanged("VLAN_VLAN_IP");
            }
            get
            {
                return _BoxDevVLAN.VLAN_VLAN_IP;
            }
        }
        /// <summary>
        /// A maximum length of 0 is what limits this property to the empty string.
        /// </summary>
        public static uint VLAN_VLAN_IP_Max
        {
            get{ return 0; }
        }
        public static uint VLAN_VLAN_IP_Min
        {
            get{ return 0; }
        }
        public static uint VLAN_VLAN_IP_Default
        {
            get{ return 1; }
        }
        public static uint VLAN_VLAN_IP_Increment
        {
            get{ return 1; }
        }
        public static byte VLAN_VLAN_IP_Precision
        {
            get{ return 1; }
        }
        public static bool VLAN_VLAN_IP_ReadOnly
        {
            // The setter does not consult ReadOnly. It is metadata for whoever presents the
            // property, and the length limit is what actually blocks writes.
            get { return true; }
        }
        public static uint VLAN_VLAN_IP_ArrayCount
        {
            get { return 0; }
        }
        public static string VLAN_VLAN_IP_Description
        {
            get { return "VLAN_IP"; }
        }
        public static uint VLAN_VLAN_IP_ParameterNumber
        {
            get { return 11; }
        }
        /// <summary>
        /// A width of 0 means this field adds nothing to the sum in GetEPAPayloadLength.
        /// </summary>
        public static uint VLAN_VLAN_IP_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint VLAN_VLAN_IP_PropertyID
        {
            get { return 1089; }
        }
        /// <summary>
        /// A uint identifier. It is prefixed to the lines built by GetEPAConfigString and
        /// GetEPAGroupConfigString, and SetPayloadData skips it when isCopy is set.
        /// </summary>
        public uint ID
        {
            set
            {
                uint tempValue = value;
                // Any value above ID_Max is clamped down to it. The check against ID_Min (0)
                // cannot change a uint.
                if (tempValue > CBoxDevVLAN.ID_Max)
                    tempValue = CBoxDevVLAN.ID_Max;
                if (tempValue < CBoxDevVLAN.ID_Min)
                    tempValue = CBoxDevVLAN.ID_Min;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidID(tempValue))
                    return;
                _BoxDevVLAN.ID = tempValue;
                OnPropertyChanged("ID");
            }
            get
            {
                return _BoxDevVLAN.ID;
            }
        }
        /// <summary>
        /// Upper bound used by the ID setter clamp and by IsValidID.
        /// </summary>
        public static uint ID_Max
        {
            get{ return 4294967040; }
        }
        public static uint ID_Min
        {
            get{ return 0; }
        }
        public static uint ID_Default
        {
            get{ return 0; }
        }
        public static uint ID_Increment
        {
            get{ return 1; }
        }
        public static byte ID_Precision
        {
            get{ return 1; }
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
            get { return ""; }
        }
        /// <summary>
        /// ParameterNumber 0 is outside the 1 to 11 range that the EPA methods use, so ID never
        /// appears as a parameter line or macro value.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }
        /// <summary>
        /// Free-text label of 0 to 255 characters. It is carried in the binary payload, but not in
        /// any of the EPA strings.
        /// </summary>
        public string Label
        {
            set
            {
                string tempValue = value;
                // Check if it's a valid number with respect to the min/max and increment amount...
                if (!IsValidLabel(tempValue))
                    return;
                _BoxDevVLAN.Label = tempValue;
                OnPropertyChanged("Label");
            }
            get
            {
                return _BoxDevVLAN.Label;
            }
        }
        public static uint Label_Max
        {
            get{ return 255; }
        }
        public static uint Label_Min
        {
            get{ return 0; }
        }
        public static uint Label_Default
        {
            get{ return 0; }
        }
        public static uint Label_Increment
        {
            get{ return 1; }
        }
        public static byte Label_Precision
        {
            get{ return 1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }
        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint Label_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Resets every field through its setter, so each reset is validated and raises
        /// PropertyChanged when a listener is attached. The numeric values match the corresponding
        /// _Default properties: VLAN_ID 1, VLAN_DHCP_ENABLE 1, and the rest 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            VLAN_ENABLE = 0;
            VLAN_LLDP_ENABLE = 0;
            VLAN_ID = 1;
            VLAN_PRIORITY = 0;
            VLAN_STATIC_IP = "";
            VLAN_SUBNET_MASK = "";
            VLAN_GATEWAY_IP = "";
            VLAN_DNS_IP = "";
            VLAN_ALT_DNS_IP = "";
            // DHCP starts enabled while VLAN tagging and LLDP start disabled.
            VLAN_DHCP_ENABLE = 1;
            VLAN_VLAN_IP = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies all 13 fields, ID and Label included, through the setters, so each one raises its
        /// own PropertyChanged. A null argument throws on the first line.
        /// </summary>
        public void SetValues(CBoxDevVLAN boxdevvlan)
        {
            VLAN_ENABLE = boxdevvlan.VLAN_ENABLE;
            VLAN_LLDP_ENABLE = boxdevvlan.VLAN_LLDP_ENABLE;
            VLAN_ID = boxdevvlan.VLAN_ID;
            VLAN_PRIORITY = boxdevvlan.VLAN_PRIORITY;
            VLAN_STATIC_IP = boxdevvlan.VLAN_STATIC_IP;
            VLAN_SUBNET_MASK = boxdevvlan.VLAN_SUBNET_MASK;
            VLAN_GATEWAY_IP = boxdevvlan.VLAN_GATEWAY_IP;
            VLAN_DNS_IP = boxdevvlan.VLAN_DNS_IP;
            VLAN_ALT_DNS_IP = boxdevvlan.VLAN_ALT_DNS_IP;
            VLAN_DHCP_ENABLE = boxdevvlan.VLAN_DHCP_ENABLE;
            VLAN_VLAN_IP = boxdevvlan.VLAN_VLAN_IP;
            // ID is always copied here, unlike SetPayloadData, which can skip it with isCopy.
            ID = boxdevvlan.ID;
            Label = boxdevvlan.Label;
        }


        /// <summary>
        /// Value equality over all 13 stored fields, ID and Label included. Strings compare with
        /// ==, which is ordinal and case-sensitive. A null or non-CBoxDevVLAN argument fails the is
        /// check and returns false before any cast happens.
        /// </summary>
        public override bool Equals(object other)
        {
            // The && chain stops at the first differing field, and the is test guarantees that
            // each cast succeeds.
            return other is CBoxDevVLAN
                && _BoxDevVLAN.VLAN_ENABLE == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_ENABLE
                && _BoxDevVLAN.VLAN_LLDP_ENABLE == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_LLDP_ENABLE
                && _BoxDevVLAN.VLAN_ID == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_ID
                && _BoxDevVLAN.VLAN_PRIORITY == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_PRIORITY
                && _BoxDevVLAN.VLAN_STATIC_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_STATIC_IP
                && _BoxDevVLAN.VLAN_SUBNET_MASK == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_SUBNET_MASK
                && _BoxDevVLAN.VLAN_GATEWAY_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_GATEWAY_IP
                && _BoxDevVLAN.VLAN_DNS_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_DNS_IP
                && _BoxDevVLAN.VLAN_ALT_DNS_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_ALT_DNS_IP
                && _BoxDevVLAN.VLAN_DHCP_ENABLE == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_DHCP_ENABLE
                && _BoxDevVLAN.VLAN_VLAN_IP == ((CBoxDevVLAN)other)._BoxDevVLAN.VLAN_VLAN_IP
                && _BoxDevVLAN.ID == ((CBoxDevVLAN)other)._BoxDevVLAN.ID
                && _BoxDevVLAN.Label == ((CBoxDevVLAN)other)._BoxDevVLAN.Label
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidVLAN_ENABLE(_BoxDevVLAN.VLAN_ENABLE))
                return true;
            if (IsValidVLAN_LLDP_ENABLE(_BoxDevVLAN.VLAN_LLDP_ENABLE))
                return true;
            if (IsValidVLAN_ID(_BoxDevVLAN.VLAN_ID))
                return true;
            if (IsValidVLAN_PRIORITY(_BoxDevVLAN.VLAN_PRIORITY))
                return true;
            if (IsValidVLAN_STATIC_IP(_BoxDevVLAN.VLAN_STATIC_IP))
                return true;
            if (IsValidVLAN_SUBNET_MASK(_BoxDevVLAN.VLAN_SUBNET_MASK))
                return true;
            if (IsValidVLAN_GATEWAY_IP(_BoxDevVLAN.VLAN_GATEWAY_IP))
                return true;
            if (IsValidVLAN_DNS_IP(_BoxDevVLAN.VLAN_DNS_IP))
                return true;
            if (IsValidVLAN_ALT_DNS_IP(_BoxDevVLAN.VLAN_ALT_DNS_IP))
                return true;
            if (IsValidVLAN_DHCP_ENABLE(_BoxDevVLAN.VLAN_DHCP_ENABLE))
                return true;
            if (IsValidVLAN_VLAN_IP(_BoxDevVLAN.VLAN_VLAN_IP))
                return true;
            if (IsValidID(_BoxDevVLAN.ID))
                return true;
            if (IsValidLabel(_BoxDevVLAN.Label))
                return true;
            return false;
        }

        /// <summary>
        /// Serializes the fields into a binary payload whose type number, 1654, is the one
        /// SetPayloadData checks. Returns false if any step throws, in which case payload holds
        /// whatever was set before the failure.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // InitPayload sets up the header before the try block, so the out parameter is
            // assigned even when serialization fails.
            C1Packet.InitPayload(out payload, 1654/*CTERMProtocol.PT_SETTINGS_BOXDEVVLAN*/, 2);
            try
            {
                // Chech if standard properties are strings
                var VLAN_STATIC_IP_string = C1Packet.CreateStringPayload(_BoxDevVLAN.VLAN_STATIC_IP, 0/*CTERMProtocol.PT_BoxDevVLAN_VLAN_STATIC_IP*/);
                var VLAN_SUBNET_MASK_string = C1Packet.CreateStringPayload(_BoxDevVLAN.VLAN_SUBNET_MASK, 0/*CTERMProtocol.PT_BoxDevVLAN_VLAN_SUBNET_MASK*/);
                var VLAN_GATEWAY_IP_string = C1Packet.CreateStringPayload(_BoxDevVLAN.VLAN_GATEWAY_IP, 0/*CTERMProtocol.PT_BoxDevVLAN_VLAN_GATEWAY_IP*/);
                var VLAN_DNS_IP_string = C1Packet.CreateStringPayload(_BoxDevVLAN.VLAN_DNS_IP, 0/*CTERMProtocol.PT_BoxDevVLAN_VLAN_DNS_IP*/);
                var VLAN_ALT_DNS_IP_string = C1Packet.CreateStringPayload(_BoxDevVLAN.VLAN_ALT_DNS_IP, 0/*CTERMProtocol.PT_BoxDevVLAN_VLAN_ALT_DNS_IP*/);
                var VLAN_VLAN_IP_string = C1Packet.CreateStringPayload(_BoxDevVLAN.VLAN_VLAN_IP, 0/*CTERMProtocol.PT_BoxDevVLAN_VLAN_VLAN_IP*/);
                var Label_string = C1Packet.CreateStringPayload(_BoxDevVLAN.Label, 0/*CTERMProtocol.PT_BoxDevVLAN_Label*/);
                // Each string has already been wrapped into its own sub-payload so its encoded
                // length is known before the outer buffer is sized. index tracks the write
                // position and must advance by exactly the number of bytes each field occupies.
                uint index = 0;
                uint payloadLength;
                // Calculate the size of the payload
                payloadLength = sizeof(byte)//_BoxDevVLAN.VLAN_ENABLE
                    + sizeof(byte)//_BoxDevVLAN.VLAN_LLDP_ENABLE
                    + sizeof(ushort)//_BoxDevVLAN.VLAN_ID
                    + sizeof(byte)//_BoxDevVLAN.VLAN_PRIORITY
                    + VLAN_STATIC_IP_string.Header.PayloadLength//_BoxDevVLAN.VLAN_STATIC_IP
                    + VLAN_SUBNET_MASK_string.Header.PayloadLength//_BoxDevVLAN.VLAN_SUBNET_MASK
                    + VLAN_GATEWAY_IP_string.Header.PayloadLength//_BoxDevVLAN.VLAN_GATEWAY_IP
                    + VLAN_DNS_IP_string.Header.PayloadLength//_BoxDevVLAN.VLAN_DNS_IP
                    + VLAN_ALT_DNS_IP_string.Header.PayloadLength//_BoxDevVLAN.VLAN_ALT_DNS_IP
                    + sizeof(byte)//_BoxDevVLAN.VLAN_DHCP_ENABLE
                    + VLAN_VLAN_IP_string.Header.PayloadLength//_BoxDevVLAN.VLAN_VLAN_IP
                    + sizeof(uint)//_BoxDevVLAN.ID
                    + Label_string.Header.PayloadLength//_BoxDevVLAN.Label
                    ;
                // The fixed-size fields take 10 bytes: 1 each for VLAN_ENABLE, VLAN_LLDP_ENABLE,
                // VLAN_PRIORITY and VLAN_DHCP_ENABLE, 2 for VLAN_ID and 4 for ID. The seven string
                // sub-payload lengths are added on top. With all seven at a length of 5, the
                // buffer would be 45 bytes.
                payload.Payload = new byte[payloadLength];
                payload.Payload[index++] = _BoxDevVLAN.VLAN_ENABLE; // CBoxDev_VLAN.VLAN_ENABLE
                payload.Payload[index++] = _BoxDevVLAN.VLAN_LLDP_ENABLE; // CBoxDev_VLAN.VLAN_LLDP_ENABLE
                // BitConverter writes in the machine's byte order. SetPayloadData reads it back
                // with BitConverter as well, so both sides must run with the same endianness.
                BitConverter.GetBytes(_BoxDevVLAN.VLAN_ID).CopyTo(payload.Payload, index); // CBoxDev_VLAN.VLAN_ID
                index += sizeof(ushort); // CBoxDev_VLAN.VLAN_ID
                payload.Payload[index++] = _BoxDevVLAN.VLAN_PRIORITY; // CBoxDev_VLAN.VLAN_PRIORITY
                // Each string is written as a whole sub-payload, and index then advances by that
                // sub-payload's Header.PayloadLength. SetPayloadData relies on ByteArrayToPayload
                // to step over the same span.
                C1Packet.PayloadToByteArray(VLAN_STATIC_IP_string).CopyTo(payload.Payload, index); // CBoxDev_VLAN.VLAN_STATIC_IP
                index += VLAN_STATIC_IP_string.Header.PayloadLength; // CBoxDev_VLAN.VLAN_STATIC_IP
                C1Packet.PayloadToByteArray(VLAN_SUBNET_MASK_string).CopyTo(payload.Payload, index); // CBoxDev_VLAN.VLAN_SUBNET_MASK
                index += VLAN_SUBNET_MASK_string.Header.PayloadLength; // CBoxDev_VLAN.VLAN_SUBNET_MASK
                C1Packet.PayloadToByteArray(VLAN_GATEWAY_IP_string).CopyTo(payload.Payload, index); // CBoxDev_VLAN.VLAN_GATEWAY_IP
                index += VLAN_GATEWAY_IP_string.Header.PayloadLength; // CBoxDev_VLAN.VLAN_GATEWAY_IP
                C1Packet.PayloadToByteArray(VLAN_DNS_IP_string).CopyTo(payload.Payload, index); // CBoxDev_VLAN.VLAN_DNS_IP
                index += VLAN_DNS_IP_string.Header.PayloadLength; // CBoxDev_VLAN.VLAN_DNS_IP
                C1Packet.PayloadToByteArray(VLAN_ALT_DNS_IP_string).CopyTo(payload.Payload, index); // CBoxDev_VLAN.VLAN_ALT_DNS_IP
                index += VLAN_ALT_DNS_IP_string.Header.PayloadLength; // CBoxDev_VLAN.VLAN_ALT_DNS_IP
                payload.Payload[index++] = _BoxDevVLAN.VLAN_DHCP_ENABLE; // CBoxDev_VLAN.VLAN_DHCP_ENABLE
                C1Packet.PayloadToByteArray(VLAN_VLAN_IP_string).CopyTo(payload.Payload, index); // CBoxDev_VLAN.VLAN_VLAN_IP
                index += VLAN_VLAN_IP_string.Header.PayloadLength; // CBoxDev_VLAN.VLAN_VLAN_IP
                // ID comes after VLAN_VLAN_IP and before Label. SetPayloadData reads it at this
                // same position, even when isCopy tells it not to store it.
                BitConverter.GetBytes(_BoxDevVLAN.ID).CopyTo(payload.Payload, index); // CBoxDev_VLAN.ID
                index += sizeof(uint); // CBoxDev_VLAN.ID
                C1Packet.PayloadToByteArray(Label_string).CopyTo(payload.Payload, index); // CBoxDev_VLAN.Label
                index += Label_string.Header.PayloadLength; // CBoxDev_VLAN.Label
                // Runs only after every field is in place, so it sees the filled array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during encoding, such as a write past the array end, is reported
                // only as false. Nothing is rethrown.
                success = false;
            }
            
            return success;
        }

        /// <summary>
        /// Decodes a payload produced by GetPayloadData, in the same field order. isCopy keeps the
        /// current ID. sendNotifications set to false swaps the per-field events for one event
        /// named BoxDevVLAN at the end. Returns false for a different payload type or any decode
        /// exception.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // A payload of any other type is rejected before any field is touched.
            if (payload.Header.PayloadType == 1654/*CTERMProtocol.PT_SETTINGS_BOXDEVVLAN*/)
            {
                try
                {
                    // Clearing the flag makes OnPropertyChanged drop each setter's event while the
                    // fields are rewritten one by one.
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint index = 0;
                    // Values go through the setters, so out-of-range bytes are clamped rather than
                    // rejected: a priority byte of 9 is stored as 7, and an enable byte of 3 as 1.
                    VLAN_ENABLE = payload.Payload[index++]; // CBoxDev_VLAN.VLAN_ENABLE
                    VLAN_LLDP_ENABLE = payload.Payload[index++]; // CBoxDev_VLAN.VLAN_LLDP_ENABLE
                    // Reads the two bytes written by GetPayloadData. A payload cut short here
                    // makes BitConverter throw, which is caught below.
                    VLAN_ID = BitConverter.ToUInt16(payload.Payload, (int)index); // CBoxDev_VLAN.VLAN_ID
                    index += sizeof(ushort); // CBoxDev_VLAN.VLAN_ID
                    VLAN_PRIORITY = payload.Payload[index++]; // CBoxDev_VLAN.VLAN_PRIORITY
                    // ByteArrayToPayload takes index by ref, which lets it step past the string
                    // sub-payload so that the next read starts at the following field.
                    var VLAN_STATIC_IP_string = C1Packet.ByteArrayToPayload(payload.Payload, ref index); // CBoxDev_VLAN.VLAN_STATIC_IP
                    // Bytes are decoded as UTF-8. If the decoded text is longer than 20
                    // characters, the setter ignores it and the old address stays, with no error
                    // reported.
                    VLAN_STATIC_IP = Encoding.UTF8.GetString(VLAN_STATIC_IP_string.Payload); 
                    var VLAN_SUBNET_MASK_string = C1Packet.ByteArrayToPayload(payload.Payload, ref index); // CBoxDev_VLAN.VLAN_SUBNET_MASK
                    VLAN_SUBNET_MASK = Encoding.UTF8.GetString(VLAN_SUBNET_MASK_string.Payload); 
                    var VLAN_GATEWAY_IP_string = C1Packet.ByteArrayToPayload(payload.Payload, ref index); // CBoxDev_VLAN.VLAN_GATEWAY_IP
                    VLAN_GATEWAY_IP = Encoding.UTF8.GetString(VLAN_GATEWAY_IP_string.Payload); 
                    var VLAN_DNS_IP_string = C1Packet.ByteArrayToPayload(payload.Payload, ref index); // CBoxDev_VLAN.VLAN_DNS_IP
                    VLAN_DNS_IP = Encoding.UTF8.GetString(VLAN_DNS_IP_string.Payload); 
                    var VLAN_ALT_DNS_IP_string = C1Packet.ByteArrayToPayload(payload.Payload, ref index); // CBoxDev_VLAN.VLAN_ALT_DNS_IP
                    VLAN_ALT_DNS_IP = Encoding.UTF8.GetString(VLAN_ALT_DNS_IP_string.Payload); 
                    VLAN_DHCP_ENABLE = payload.Payload[index++]; // CBoxDev_VLAN.VLAN_DHCP_ENABLE
                    var VLAN_VLAN_IP_string = C1Packet.ByteArrayToPayload(payload.Payload, ref index); // CBoxDev_VLAN.VLAN_VLAN_IP
                    VLAN_VLAN_IP = Encoding.UTF8.GetString(VLAN_VLAN_IP_string.Payload); 
                    // With isCopy set, the local ID is kept, so a copy taken from another instance
                    // keeps its own identity.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index); // CBoxDev_VLAN.ID
                    // The index advances past the four ID bytes whether or not ID was stored.
                    // Without this the Label read would start at the wrong offset.
                    index += sizeof(uint); // CBoxDev_VLAN.ID
                    var Label_string = C1Packet.ByteArrayToPayload(payload.Payload, ref index); // CBoxDev_VLAN.Label
                    Label = Encoding.UTF8.GetString(Label_string.Payload); 
                    // One summary event replaces the per-field events that were suppressed,
                    // letting a listener refresh once instead of 13 times.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDevVLAN");
                    }
                }
                catch
                {
                    // Fields set before the failure keep their new values, so the object can be
                    // left partly updated. The flag is restored so later setters notify again, but
                    // no summary event is raised.
                    success = false;
                    if (!sendNotifications)
                        _SendNotification = true;
                }
            }
            else
                success = false;
            
            return success;
        }


        /// <summary>
        /// Appends the parameter lines for this instance with the prefix "9,&lt;ID&gt;,". For ID 3,
        /// the lines begin "9,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // ID supplies the second number in the prefix, so each instance writes its lines under
            // its own ID.
            string startingConstantString = string.Format("{0},{1},", 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, ID);
            GetEPAConfigString(startingConstantString, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter 1 through 10 to configString, never
        /// resetting it. VLAN_VLAN_IP, ID and Label are not written. If configString starts as
        /// null, string concatenation treats it as empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is configBeginning, then 9, the parameter number and the value. With the
            // prefix "9,3," and VLAN_ENABLE 1, the line is "9,3,9,1,1" followed by CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 1/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_ENABLE*/, VLAN_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 2/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_LLDP_ENABLE*/, VLAN_LLDP_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 3/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_ID*/, VLAN_ID);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 4/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_PRIORITY*/, VLAN_PRIORITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 5/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_STATIC_IP*/, VLAN_STATIC_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 6/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_SUBNET_MASK*/, VLAN_SUBNET_MASK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 7/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_GATEWAY_IP*/, VLAN_GATEWAY_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 8/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_DNS_IP*/, VLAN_DNS_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 9/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_ALT_DNS_IP*/, VLAN_ALT_DNS_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, 10/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_DHCP_ENABLE*/, VLAN_DHCP_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString rather than appending to it. For
        /// ID 3 the result is "9,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/, ID);
        }

        /// <summary>
        /// Sets macrostring to the prefix, a comma and the current value of the parameter chosen by
        /// number. For example, prefix "P", parameterNumber 3 and VLAN_ID 100 give "P,100".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // For any sub-block other than 9, macrostring is left exactly as the caller passed it.
            if (subBlockNumber == 9/*CTERMProtocol.MAIN_SUBBLOCK_BOX_DEV_EDIT*/)
            {
                // Parameter numbers outside 1 to 11 match no case, so macrostring stays unchanged.
                // Callers cannot tell that from a successful lookup.
                switch (parameterNumber)
                {
                    case 1/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_ENABLE*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_ENABLE);
                        break;
                    case 2/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_LLDP_ENABLE*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_LLDP_ENABLE);
                        break;
                    case 3/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_ID*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_ID);
                        break;
                    case 4/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_PRIORITY*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_PRIORITY);
                        break;
                    case 5/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_STATIC_IP*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_STATIC_IP);
                        break;
                    case 6/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_SUBNET_MASK*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_SUBNET_MASK);
                        break;
                    case 7/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_GATEWAY_IP*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_GATEWAY_IP);
                        break;
                    case 8/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_DNS_IP*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_DNS_IP);
                        break;
                    case 9/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_ALT_DNS_IP*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_ALT_DNS_IP);
                        break;
                    case 10/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_DHCP_ENABLE*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_DHCP_ENABLE);
                        break;
                    case 11/*CTERMProtocol.BOX_DEV_VLAN_PARAMETER_VLAN_VLAN_IP*/:
                        macrostring = string.Format("{0},{1}", prefix, VLAN_VLAN_IP);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize values: 3+3+4+4 for the first four fields, 20 for each of the
        /// five address strings, 3 for DHCP, and 0 each for VLAN_VLAN_IP and ID, giving 117. Label
        /// is not included. The total is returned as a decimal string.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint size = VLAN_ENABLE_MaxParameterSize
                + VLAN_LLDP_ENABLE_MaxParameterSize
                + VLAN_ID_MaxParameterSize
                + VLAN_PRIORITY_MaxParameterSize
                + VLAN_STATIC_IP_MaxParameterSize
                + VLAN_SUBNET_MASK_MaxParameterSize
                + VLAN_GATEWAY_IP_MaxParameterSize
                + VLAN_DNS_IP_MaxParameterSize
                + VLAN_ALT_DNS_IP_MaxParameterSize
                + VLAN_DHCP_ENABLE_MaxParameterSize
                + VLAN_VLAN_IP_MaxParameterSize
                + ID_MaxParameterSize
            ;
            // The result is written as plain decimal digits, for example "117".
            payloadLength = string.Format("{0}", size);
        }

        /// <summary>
        /// Appends to payload rather than replacing it. Numeric fields go through
        /// ConvertNumberToString with their MaxParameterSize, while strings are padded with NUL
        /// characters to their fixed 20-character fields, with no length prefix.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the value. For example,
            // VLAN_ID 100 passes 3 along with a width of 4.
            payload += C1Packet.ConvertNumberToString(VLAN_ENABLE, VLAN_ENABLE_MaxParameterSize, VLAN_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(VLAN_LLDP_ENABLE, VLAN_LLDP_ENABLE_MaxParameterSize, VLAN_LLDP_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(VLAN_ID, VLAN_ID_MaxParameterSize, VLAN_ID.ToString().Length);
            payload += C1Packet.ConvertNumberToString(VLAN_PRIORITY, VLAN_PRIORITY_MaxParameterSize, VLAN_PRIORITY.ToString().Length);
            // The setters cap these strings at 20 characters, so PadRight always yields exactly
            // 20. The fixed 20-character reads in SetEPACommandPayload depend on that width.
            payload += VLAN_STATIC_IP.PadRight(20, (char)0);
            payload += VLAN_SUBNET_MASK.PadRight(20, (char)0);
            payload += VLAN_GATEWAY_IP.PadRight(20, (char)0);
            payload += VLAN_DNS_IP.PadRight(20, (char)0);
            payload += VLAN_ALT_DNS_IP.PadRight(20, (char)0);
            payload += C1Packet.ConvertNumberToString(VLAN_DHCP_ENABLE, VLAN_DHCP_ENABLE_MaxParameterSize, VLAN_DHCP_ENABLE.ToString().Length);
            // VLAN_VLAN_IP is appended without padding. It always holds an empty string, so it
            // adds nothing.
            payload += VLAN_VLAN_IP;
        }

        /// <summary>
        /// Parses a string laid out as GetEPACommandPayload builds it, in the same order, assigning
        /// each value through its setter. VLAN_VLAN_IP, ID and Label are not read. There is no try
        /// block, so a payload that is too short or malformed throws to the caller, and fields set
        /// before that point stay changed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startPos = 0;
            // startPos is passed by ref so that the conversion can move it past the field. The
            // fixed-width string reads further down start from wherever it leaves off.
            VLAN_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, VLAN_ENABLE_MaxParameterSize));
            VLAN_LLDP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, VLAN_LLDP_ENABLE_MaxParameterSize));
            VLAN_ID = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startPos, VLAN_ID_MaxParameterSize));
            VLAN_PRIORITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, VLAN_PRIORITY_MaxParameterSize));
            VLAN_STATIC_IP = payload.Substring(startPos, 20).Trim(new char[] { (char)0 });
            startPos += 20;
            VLAN_SUBNET_MASK = payload.Substring(startPos, 20).Trim(new char[] { (char)0 });
            startPos += 20;
            VLAN_GATEWAY_IP = payload.Substring(startPos, 20).Trim(new char[] { (char)0 });
            startPos += 20;
            VLAN_DNS_IP = payload.Substring(startPos, 20).Trim(new char[] { (char)0 });
            startPos += 20;
            VLAN_ALT_DNS_IP = payload.Substring(startPos, 20).Trim(new char[] { (char)0 });
            startPos += 20;
            // DHCP is the last field parsed. Anything after it in the string is ignored.
            VLAN_DHCP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, VLAN_DHCP_ENABLE_MaxParameterSize));
        }

        #region Validation

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_ENABLE values.
        protected bool IsValidVLAN_ENABLE(byte vlan_enable)
        {
            // The value is valid when it lies between Min and Max and sits on the increment step
            // from 0, with Max always allowed. With an increment of 1, x % 1 is always 0, so only
            // the range check can fail here.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_enable < VLAN_ENABLE_Min || vlan_enable > VLAN_ENABLE_Max)
                success = false;
            // (vlan_enable - VLAN_ENABLE_Min) == 0 -> True number is Valid
            // (vlan_enable - VLAN_ENABLE_Min) != 0 -> need to do more checking
            // (vlan_enable - VLAN_ENABLE_Min) % VLAN_ENABLE_Increment does not equal 0 then it is not evenly divisible 
            else if (vlan_enable % VLAN_ENABLE_Increment != 0 && vlan_enable != VLAN_ENABLE_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_LLDP_ENABLE values.
        protected bool IsValidVLAN_LLDP_ENABLE(byte vlan_lldp_enable)
        {
            // Same rule as VLAN_ENABLE, with a range of 0 to 1.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_lldp_enable < VLAN_LLDP_ENABLE_Min || vlan_lldp_enable > VLAN_LLDP_ENABLE_Max)
                success = false;
            // (vlan_lldp_enable - VLAN_LLDP_ENABLE_Min) == 0 -> True number is Valid
            // (vlan_lldp_enable - VLAN_LLDP_ENABLE_Min) != 0 -> need to do more checking
            // (vlan_lldp_enable - VLAN_LLDP_ENABLE_Min) % VLAN_LLDP_ENABLE_Increment does not equal 0 then it is not evenly divisible 
            else if (vlan_lldp_enable % VLAN_LLDP_ENABLE_Increment != 0 && vlan_lldp_enable != VLAN_LLDP_ENABLE_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_ID values.
        protected bool IsValidVLAN_ID(ushort vlan_id)
        {
            // The step is measured from VLAN_ID_Min. For 4094, (4094 - 1) % 1 is 0, so the value
            // is valid. The != Max clause would let Max through even if the step did not land on
            // it.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_id < VLAN_ID_Min || vlan_id > VLAN_ID_Max)
                success = false;
            // (vlan_id - VLAN_ID_Min) == 0 -> True number is Valid
            // (vlan_id - VLAN_ID_Min) != 0 -> need to do more checking
            // (vlan_id - VLAN_ID_Min) % VLAN_ID_Increment does not equal 0 then it is not evenly divisible 
            else if ((vlan_id - VLAN_ID_Min) % VLAN_ID_Increment != 0 && vlan_id != VLAN_ID_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_PRIORITY values.
        protected bool IsValidVLAN_PRIORITY(byte vlan_priority)
        {
            // Same rule as VLAN_ENABLE, with a range of 0 to 7.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_priority < VLAN_PRIORITY_Min || vlan_priority > VLAN_PRIORITY_Max)
                success = false;
            // (vlan_priority - VLAN_PRIORITY_Min) == 0 -> True number is Valid
            // (vlan_priority - VLAN_PRIORITY_Min) != 0 -> need to do more checking
            // (vlan_priority - VLAN_PRIORITY_Min) % VLAN_PRIORITY_Increment does not equal 0 then it is not evenly divisible 
            else if (vlan_priority % VLAN_PRIORITY_Increment != 0 && vlan_priority != VLAN_PRIORITY_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_STATIC_IP values.
        protected bool IsValidVLAN_STATIC_IP(string vlan_static_ip)
        {
            // String validity is about length only: not null and 0 to 20 characters. The content
            // is not checked for address format, so "abc" passes.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_static_ip == null || vlan_static_ip.Length < VLAN_STATIC_IP_Min || vlan_static_ip.Length > VLAN_STATIC_IP_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_SUBNET_MASK values.
        protected bool IsValidVLAN_SUBNET_MASK(string vlan_subnet_mask)
        {
            // Same length rule as VLAN_STATIC_IP.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_subnet_mask == null || vlan_subnet_mask.Length < VLAN_SUBNET_MASK_Min || vlan_subnet_mask.Length > VLAN_SUBNET_MASK_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_GATEWAY_IP values.
        protected bool IsValidVLAN_GATEWAY_IP(string vlan_gateway_ip)
        {
            // Same length rule as VLAN_STATIC_IP.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_gateway_ip == null || vlan_gateway_ip.Length < VLAN_GATEWAY_IP_Min || vlan_gateway_ip.Length > VLAN_GATEWAY_IP_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_DNS_IP values.
        protected bool IsValidVLAN_DNS_IP(string vlan_dns_ip)
        {
            // Same length rule as VLAN_STATIC_IP.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_dns_ip == null || vlan_dns_ip.Length < VLAN_DNS_IP_Min || vlan_dns_ip.Length > VLAN_DNS_IP_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_ALT_DNS_IP values.
        protected bool IsValidVLAN_ALT_DNS_IP(string vlan_alt_dns_ip)
        {
            // Same length rule as VLAN_STATIC_IP.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_alt_dns_ip == null || vlan_alt_dns_ip.Length < VLAN_ALT_DNS_IP_Min || vlan_alt_dns_ip.Length > VLAN_ALT_DNS_IP_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_DHCP_ENABLE values.
        protected bool IsValidVLAN_DHCP_ENABLE(byte vlan_dhcp_enable)
        {
            // Same rule as VLAN_ENABLE, with a range of 0 to 1.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_dhcp_enable < VLAN_DHCP_ENABLE_Min || vlan_dhcp_enable > VLAN_DHCP_ENABLE_Max)
                success = false;
            // (vlan_dhcp_enable - VLAN_DHCP_ENABLE_Min) == 0 -> True number is Valid
            // (vlan_dhcp_enable - VLAN_DHCP_ENABLE_Min) != 0 -> need to do more checking
            // (vlan_dhcp_enable - VLAN_DHCP_ENABLE_Min) % VLAN_DHCP_ENABLE_Increment does not equal 0 then it is not evenly divisible 
            else if (vlan_dhcp_enable % VLAN_DHCP_ENABLE_Increment != 0 && vlan_dhcp_enable != VLAN_DHCP_ENABLE_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.VLAN_VLAN_IP values.
        protected bool IsValidVLAN_VLAN_IP(string vlan_vlan_ip)
        {
            // Max is 0, so only a non-null empty string passes.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (vlan_vlan_ip == null || vlan_vlan_ip.Length < VLAN_VLAN_IP_Min || vlan_vlan_ip.Length > VLAN_VLAN_IP_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.ID values.
        protected bool IsValidID(uint id)
        {
            // Same range and step rule as VLAN_ID, with a range of 0 to ID_Max. The subtraction
            // cannot underflow, because the range check has already ruled out values below ID_Min.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (id < ID_Min || id > ID_Max)
                success = false;
            // (id - ID_Min) == 0 -> True number is Valid
            // (id - ID_Min) != 0 -> need to do more checking
            // (id - ID_Min) % ID_Increment does not equal 0 then it is not evenly divisible 
            else if ((id - ID_Min) % ID_Increment != 0 && id != ID_Max)
                success = false;
            return success;
        }

        // Returns true if 'value' is in the valid range of CBoxDev_VLAN.Label values.
        protected bool IsValidLabel(string label)
        {
            // A non-null label of up to 255 characters passes. The content is not checked.
            bool success = true;
            // Check if this is a valid value based on the valid range (Min - Max) and increment...
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
                success = false;
            return success;
        }
        #endregion



        
         /// <summary>
         /// Raised by each setter that accepts a value, and once with the name BoxDevVLAN after a
         /// quiet SetPayloadData.
         /// </summary>
         public virtual event PropertyChangedEventHandler PropertyChanged;
         /// <summary>
         /// Central gate for every change event, so any new property should report its changes
         /// through here to respect _SendNotification.
         /// </summary>
         protected virtual void OnPropertyChanged(string name)
         {
             // The event fires only when a handler is attached and notifications are enabled.
             // Raising it with no handler attached would throw, which the null test prevents.
             if (PropertyChanged != null && _SendNotification)
                 this.PropertyChanged(this, new PropertyChangedEventArgs(name));
         }

    

        #region Protected Fields

        /// <summary>
        /// The single store behind all public properties. Equals and the serializers read it
        /// directly, and the setters are its only writers after construction.
        /// </summary>
        private SBoxDevVLAN _BoxDevVLAN;
        // This is the core struct for CBoxDev_VLAN
        #endregion

        #region Data Structures
        // This structure contains the data fields
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevVLAN
        {
            /// <summary>
            /// The field order here mirrors the order used by GetPayloadData and SetPayloadData.
            /// That order lives in those methods' code, though, not in this layout.
            /// </summary>
            public byte VLAN_ENABLE;
            public byte VLAN_LLDP_ENABLE;
            public ushort VLAN_ID;
            public byte VLAN_PRIORITY;
            public string VLAN_STATIC_IP;
            public string VLAN_SUBNET_MASK;
            public string VLAN_GATEWAY_IP;
            public string VLAN_DNS_IP;
            public string VLAN_ALT_DNS_IP;
            public byte VLAN_DHCP_ENABLE;
            public string VLAN_VLAN_IP;
            public uint ID;
            public string Label;
        }

        #endregion
        /// <summary>
        /// Starts true. SetPayloadData clears it only for a quiet load, and restores it on both the
        /// success path and the failure path.
        /// </summary>
        private bool _SendNotification = true;
    }
}
